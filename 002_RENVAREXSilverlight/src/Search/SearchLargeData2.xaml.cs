/*
 * A Silverlight search page that builds its filter inputs at runtime from a list of column
 * descriptions. It hands those inputs and the result grid to a SearchBasic2 instance, which runs
 * the search and handles selection and closing. Every constructor except the combo-items one goes
 * through SearchLargeDataFunction, which creates the inputs, starts the query and hides the
 * layout. The first "Binding" completion from the search service creates a LangPermSetting and
 * requests permissions asynchronously. GetPerm_Completed then sizes and centers a floating host
 * and makes the layout visible again. Most ISearchBasic members forward to _SrchBsic.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Windows.Browser;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Search
{
    public partial class SearchLargeData2 : Page, ISearchBasic
    {
        /// <summary>
        /// The getter is true only for Visible. The setter maps false to Collapsed rather than
        /// Hidden, so the button takes no layout space.
        /// </summary>
        public bool ExcelButtonIsVisable
        {
            get
            {
                return ExcelButton.Visibility == System.Windows.Visibility.Visible;
            }
            set
            {
                if (value)
                    ExcelButton.Visibility = System.Windows.Visibility.Visible;
                else
                    ExcelButton.Visibility = System.Windows.Visibility.Collapsed;
                
            }
        }

        /// <summary>
        /// These three values are stored at the end of SearchLargeDataFunction and read in
        /// SearchTable_Completed to build the screen-permission key.
        /// </summary>
        string _SearchTable;
        string _SearchCase;
        string _IDColumnName;
        /// <summary>
        /// Read once from CommonValues.Lng during construction. It decides between Arabic and
        /// English column names, headers and flow direction. Any other value leaves those language
        /// branches unset.
        /// </summary>
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Created only on the first "Binding" completion, so GetPerm_Completed and
        /// btnScreenSetting_Click depend on that completion having happened.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;

        /// <summary>
        /// The page keeps LayoutRoot at opacity 0 until GetPerm_Completed sets it to 1, so setting
        /// a value here from outside changes what the user sees before permissions load.
        /// </summary>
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

        #region SearchBasic Members

        /// <summary>
        /// Subscriptions are attached straight to _SrchBsic.Closed, so this page never raises
        /// Closed itself.
        /// </summary>
        public event EventHandler Closed
        {
            add
            {
                _SrchBsic.Closed += value;
            }
            remove
            {
                _SrchBsic.Closed -= value;
            }
        }

        /// <summary>
        /// A plain auto-property that is not forwarded to _SrchBsic, unlike the other interface
        /// members.
        /// </summary>
        public bool? DialogResult { get; set; }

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
        /// Plain storage around the backing field, with no forwarding.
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

        /// <summary>
        /// CreateControl assigns this for a CheckBox-mode column. With several such columns, the
        /// last one created is the one kept.
        /// </summary>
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
        /// Write-only; the value goes straight to _SrchBsic.
        /// </summary>
        public string SearchValue
        {
            set { _SrchBsic.SearchValue = value; }
        }

        /// <summary>
        /// Created in every constructor right after InitializeComponent, because it wraps
        /// dataGrid1, which exists only after that call.
        /// </summary>
        public SearchBasic2 _SrchBsic;
        /// <summary>
        /// Besides forwarding, the setter subscribes Event_Closed to the window's Closed event. The
        /// value therefore must not be null, and each assignment adds another subscription.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get
            {
                return _SrchBsic.ChildWindowHosted;
            }
            set
            {
                _SrchBsic.ChildWindowHosted = value;
                value.Closed += new EventHandler(Event_Closed);
            }
        }
        /// <summary>
        /// Same forwarding and Closed subscription as ChildWindowHosted. GetPerm_Completed also
        /// reads this to size and center the window when it is not null.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _SrchBsic.FloatingWindowHosted;
            }
            set
            {
                _SrchBsic.FloatingWindowHosted = value;
                value.Closed += new EventHandler(Event_Closed);
            }
        }

        /// <summary>
        /// Read-only view of the values collected by _SrchBsic.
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
            get { return _SrchBsic.ReValue; }
        }
        #endregion

        /// <summary>
        /// Set true at the end of SearchLargeDataFunction.
        /// </summary>
        bool _FirstTime;
        /// <summary>
        /// Collects the created inputs in creation order. Both construction paths disable its Enter
        /// handling before any control is added.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// The input that receives focus on the first GotFocus. A column with IsFocused always
        /// claims it; otherwise the first input created while _FirstControlFlag is 0 does. Example:
        /// for searchable columns A then B, with B marked IsFocused, A is set first, then B
        /// replaces it.
        /// </summary>
        Control _FirstControl;
        /// <summary>
        /// Stays 0 until the first searchable column's panel is built in the multi-field branch, so
        /// only that first input becomes the default focus target.
        /// </summary>
        int _FirstControlFlag;
        CheckBox _SelectionCheckBox;
        int _AllSelectionCheckBoxInProcess;
        /// <summary>
        /// Becomes 1 on the first GotFocus, which makes the focus move in LayoutRoot_GotFocus
        /// happen only once.
        /// </summary>
        int _UpdateLayout;

        #region Constructors

        /// <summary>
        /// Call search function with Columns to search in (AR, EN) and Search Mode and the column which will be
        /// read at the end, string divided by '@', parent table in arabic(column@column)
        /// </summary>
        /// <param name="vSearchTable"></param>
        /// <param name="vSearchCase"></param>
        /// <param name="vColumnToSearchA"></param>
        /// <param name="vColumnToSearchE"></param>
        /// <param name="vSearchMode"></param>
        /// <param name="vIDColumnName"></param>
        public SearchLargeData2(string vSearchTable, string vSearchCase, string vColumnToSearchA, string vColumnToSearchE
          , SearchMode vSearchMode, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo)
        {
            // No extra WHERE condition is passed, so the search runs with null for it.
            SearchLargeDataFunction(vSearchTable, vSearchCase, vColumnToSearchA, vColumnToSearchE, vSearchMode, vIDColumnName, vColSrchInfo, null);
        }

        /// <summary>
        /// Call search function with Columns to search in (AR, EN) and Search Mode and the column which will be
        /// read at the end, string divided by '@', parent table in arabic(column@column), Other conditions in WHERE Terms
        /// </summary>
        /// <param name="vSearchTable"></param>
        /// <param name="vSearchCase"></param>
        /// <param name="vColumnToSearchA"></param>
        /// <param name="vColumnToSearchE"></param>
        /// <param name="vSearchMode"></param>
        /// <param name="vIDColumnName"></param>
        public SearchLargeData2(string vSearchTable, string vSearchCase, string vColumnToSearchA, string vColumnToSearchE
           , SearchMode vSearchMode, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            SearchLargeDataFunction(vSearchTable, vSearchCase, vColumnToSearchA, vColumnToSearchE, vSearchMode, vIDColumnName, vColSrchInfo, vSearchWhereOtherCondition);
        }

        /// <summary>
        /// With both column strings null, SearchLargeDataFunction takes the multi-field branch and
        /// builds an input for every searchable column.
        /// </summary>
        public SearchLargeData2(string vSearchTable, string vSearchCase, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo)
        {
            SearchLargeDataFunction(vSearchTable, vSearchCase, null, null, SearchMode.NumberBeginning, vIDColumnName, vColSrchInfo, null);
        }

        public SearchLargeData2(string vSearchTable, string vSearchCase, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            SearchLargeDataFunction(vSearchTable, vSearchCase, null, null, SearchMode.NumberBeginning, vIDColumnName, vColSrchInfo, vSearchWhereOtherCondition);
        }

        /// <summary>
        /// Binds a fixed collection of combo items instead of querying. This path never subscribes
        /// to SearchTableCompleted, creates no filter inputs and builds no LangPermSetting.
        /// Double-click and Enter selection are always wired here.
        /// </summary>
        public SearchLargeData2(System.Collections.ObjectModel.ObservableCollection<Controls.ComboItem> vComboItems)
        {
            _Lng = CommonValues.Lng;

            tabOrder.IsEnterEnable = false;

            // Must come before any access to label1, dataGrid1 or the text blocks, since
            // InitializeComponent creates those elements.
            InitializeComponent();
            label1.Content = RENVAREXMessages.Result;
            lblFrmName.Content = RENVAREXMessages.Search;
            _SrchBsic = new SearchBasic2(dataGrid1);

            dataGrid1.ItemsSource = vComboItems;
            dataGrid1.myDoubleClickDataGridClick += new MouseButtonEventHandler(SearchDGV_myDoubleClickDataGridClick);
            dataGrid1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);
            
            txbOk.Text = RENVAREXMessages.btnOk;
            txbCancel.Text = RENVAREXMessages.Cancel;
            txbPrint.Text = RENVAREXMessages.ToExcel;
        }

        /// <summary>
        /// Shared body of the query constructors. The order is fixed: initialize the UI, create
        /// _SrchBsic, build inputs that register with _SrchBsic and tabOrder, start the query, then
        /// store the keys and hide the layout.
        /// </summary>
        public void SearchLargeDataFunction(string vSearchTable, string vSearchCase, string vColumnToSearchA, string vColumnToSearchE
          , SearchMode vSearchMode, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            _Lng = CommonValues.Lng;

            tabOrder.IsEnterEnable = false;

            InitializeComponent();
            label1.Content = RENVAREXMessages.Result;
            lblFrmName.Content = RENVAREXMessages.Search;
            _SrchBsic = new SearchBasic2(dataGrid1);

            // Set to 1 if any column uses CheckBox mode. In that case grid double-click and Enter
            // are not wired, so a selection can be confirmed only through the OK button.
            int chkCntSrchMode = 0;
            foreach (SearchColumnInfo ColInfo in vColSrchInfo)
            {
                if (ColInfo.SearchMode == SearchMode.CheckBox)
                {
                    chkCntSrchMode = 1;
                    break;
                }
            }

            // Attached before mySearchOneColumn starts the query, so that query's completion
            // reaches SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            if (chkCntSrchMode == 0)
            {
                dataGrid1.myDoubleClickDataGridClick += new MouseButtonEventHandler(SearchDGV_myDoubleClickDataGridClick);
                dataGrid1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);
            }

            txbOk.Text = RENVAREXMessages.btnOk;
            txbCancel.Text = RENVAREXMessages.Cancel;
            txbPrint.Text = RENVAREXMessages.ToExcel;

            // Single-column mode applies when either column string is given. The string for the
            // current language is split on '@', and only its first segment is matched. Example:
            // "CUST_NAME@X" looks up the column whose ColNameA or ColNameE is "CUST_NAME". First
            // throws InvalidOperationException if no column matches, and a null string for the
            // active language throws on Split.
            if ((vColumnToSearchA != null) || (vColumnToSearchE != null))
            {
                #region SearchMode From File
                string[] ColumnInfoArr = null;
                SearchColumnInfo ColInfo = null;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ColumnInfoArr = vColumnToSearchA.Split('@');
                    ColInfo = vColSrchInfo.Where(s => s.ColNameA == ColumnInfoArr[0]).First();
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ColumnInfoArr = vColumnToSearchE.Split('@');
                    ColInfo = vColSrchInfo.Where(s => s.ColNameE == ColumnInfoArr[0]).First();
                }

                StackPanel spContent = CreateControl(ColInfo);
                sp1.Children.Add(spContent);

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    // Finds the created input inside the new panel by its name. CreateControl
                    // names each input exactly after the column.
                    _SrchBsic.AddControlToSearchLst(Tools.GetControlFromName(spContent, ColInfo.ColNameA), ColInfo.SearchMode, false);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _SrchBsic.AddControlToSearchLst(Tools.GetControlFromName(spContent, ColInfo.ColNameE), ColInfo.SearchMode, false);
                }
                #endregion
            }
            else
            {
                // In multi-field mode, every searchable column gets an input. CheckBox-mode
                // columns also get one even when they are not searchable.
                tabOrder.ScrollWidth = 96;
                tabOrder.TabOderedCount = 1;
                foreach (SearchColumnInfo ColInfo in vColSrchInfo)
                {
                    if (ColInfo.IsSerchable)
                    {
                        StackPanel spContent = CreateControl(ColInfo);
                        // Set after CreateControl returns, so the first searchable column's input
                        // is still taken as the default focus target inside it.
                        _FirstControlFlag = 1;
                        sp1.Children.Add(spContent);
                    }
                    else if (ColInfo.SearchMode == SearchMode.CheckBox)
                    {
                        StackPanel spContent = CreateControl(ColInfo);
                        sp1.Children.Add(spContent);
                    }
                }
                // Runs after the loop so that _FirstControl has settled, including any later
                // IsFocused override. It is tagged "#1" in tabOrder.
                tabOrder.ControlLstAdd(_FirstControl, "#1");
                tabOrder.TabOderedCount -= 1;
            }

            // Starts the query. Its completion arrives in SearchTable_Completed.
            _SrchBsic.mySearchOneColumn(vSearchTable, vSearchCase, vIDColumnName, vColSrchInfo, vSearchWhereOtherCondition);

            _SearchTable = vSearchTable;
            _SearchCase = vSearchCase;
            _IDColumnName = vIDColumnName;
            // Hidden until permissions and screen settings arrive in GetPerm_Completed.
            LayoutRoot.Opacity = 0;
            _FirstTime = true;
        }
        #endregion Constructors

        /// <summary>
        /// Runs once the asynchronous request started in SearchTable_Completed finishes. It first
        /// applies language, screen and permission settings, then sizes and centers any floating
        /// host. Last, it makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            if (FloatingWindowHosted != null)
            {
                int _Width = 0;
                int _Height = 0;
                // FirstOrDefault gives null when a setting row is missing, and the matching
                // dimension is then left unchanged.
                var _GenScreenRsltWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
                var _GenScreenRsltHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

                if (_GenScreenRsltWidth != null)
                {
                    _Width = ToolsShare.Nvl(_GenScreenRsltWidth.Scrn_Set_Field_Width, 0);
                    this.FloatingWindowHosted.Width = _Width;
                }

                if (_GenScreenRsltHeight != null)
                {
                    // The height is taken from the Scrn_Set_Field_Width value of the FORM_HEIGHT
                    // row. Nvl falls back to 0.
                    _Height = ToolsShare.Nvl(_GenScreenRsltHeight.Scrn_Set_Field_Width, 0);
                    this.FloatingWindowHosted.Height = _Height;
                }

                // Centers the window inside its host. Example: a 1000x700 host with a 600x400
                // window gives position (200, 150).
                FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - (FloatingWindowHosted.Width)) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - (FloatingWindowHosted.Height)) / 2);

            }

            try
            {
                // Fixes RowNo at 35 pixels. Any exception, such as when that column cannot be
                // located, is ignored so the page still becomes visible.
                dataGrid1.Columns[Tools.GetColIndexFromColName(dataGrid1, "RowNo")].Width = new DataGridLength(35, DataGridLengthUnitType.Pixel);
            }
            catch
            {
            }
            LayoutRoot.Opacity = 1;
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // The index follows the item order added in SearchTable_Completed: 0 is the current
            // setting and 1 is the original setting.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex,0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Builds one vertical panel holding a localized label and the input(s) for the column's
        /// search mode. The panel is named "sp1sp" plus the column name, the label "sp1lbl" plus
        /// the column name, and each input exactly after the column name. Inputs are registered
        /// with _SrchBsic and tabOrder as they are created. Modes with no branch below get only the
        /// label.
        /// </summary>
        private StackPanel CreateControl(SearchColumnInfo vSearchColumnInfo)
        {
            StackPanel spContent = new StackPanel();
            Label lblCol = new Label();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                spContent.Orientation = System.Windows.Controls.Orientation.Vertical;
                spContent.Name = string.Format("sp1sp{0}", vSearchColumnInfo.ColNameA);
                spContent.Width = vSearchColumnInfo.ColWidth;
                lblCol.Name = string.Format("sp1lbl{0}", vSearchColumnInfo.ColNameA);
                lblCol.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                lblCol.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                spContent.Orientation = System.Windows.Controls.Orientation.Vertical;
                spContent.Name = string.Format("sp1sp{0}", vSearchColumnInfo.ColNameE);
                spContent.Width = vSearchColumnInfo.ColWidth;
                lblCol.Name = string.Format("sp1lbl{0}", vSearchColumnInfo.ColNameE);
                lblCol.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                lblCol.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lblCol.Content = vSearchColumnInfo.ColHeaderA;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblCol.Content = vSearchColumnInfo.ColHeaderE;
            }
            spContent.Children.Add(lblCol);

            // Number, Text and NumberBeginning all use a plain TextBox. The mode is passed to
            // _SrchBsic with the control.
            if (vSearchColumnInfo.SearchMode == SearchMode.Number || vSearchColumnInfo.SearchMode == SearchMode.Text || vSearchColumnInfo.SearchMode == SearchMode.NumberBeginning)
            {
                TextBox myTextB = new TextBox();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    myTextB.Name = string.Format("{0}", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    myTextB.Name = string.Format("{0}", vSearchColumnInfo.ColNameE);
                }
                spContent.Children.Add(myTextB);


                if (vSearchColumnInfo.IsFocused)
                {
                    _FirstControl = myTextB;
                    _SrchBsic.AddControlToSearchLst(myTextB, vSearchColumnInfo.SearchMode, true);
                }
                else
                {
                    _SrchBsic.AddControlToSearchLst(myTextB, vSearchColumnInfo.SearchMode, false);
                }
                tabOrder.ControlLstAdd(myTextB, "");
                if (_FirstControlFlag == 0)
                {
                    _FirstControl = myTextB;
                }
            }
            else if (vSearchColumnInfo.SearchMode == SearchMode.Time)
            {
                TimePicker myTPK = new TimePicker();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    myTPK.Name = string.Format("{0}", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    myTPK.Name = string.Format("{0}", vSearchColumnInfo.ColNameE);
                }
                spContent.Children.Add(myTPK);


                if (vSearchColumnInfo.IsFocused)
                {
                    _FirstControl = myTPK;
                    _SrchBsic.AddControlToSearchLst(myTPK, vSearchColumnInfo.SearchMode, true);
                }
                else
                {
                    _SrchBsic.AddControlToSearchLst(myTPK, vSearchColumnInfo.SearchMode, false);
                }
                tabOrder.ControlLstAdd(myTPK, "");
                if (_FirstControlFlag == 0)
                {
                    _FirstControl = myTPK;
                }
            }
            else if (vSearchColumnInfo.SearchMode == SearchMode.Date)
            {
                // For a date range, the label gets a From/To suffix and is followed by two
                // pickers.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblCol.Content = string.Format("{0} {1}", vSearchColumnInfo.ColHeaderA, " من/الى ");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblCol.Content = string.Format("{0} {1}", vSearchColumnInfo.ColHeaderE, " From/To ");
                }

                myDatePicker myDT_F = new myDatePicker();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    // A column such as ORDER_DATE produces ORDER_DATE_From$ here and
                    // ORDER_DATE_To$ for the second picker.
                    myDT_F.Name = string.Format("{0}_From$", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    myDT_F.Name = string.Format("{0}_From$", vSearchColumnInfo.ColNameE);
                }
                spContent.Children.Add(myDT_F);


                if (vSearchColumnInfo.IsFocused)
                {
                    _FirstControl = myDT_F;
                    _SrchBsic.AddControlToSearchLst(myDT_F, vSearchColumnInfo.SearchMode, true);
                }
                else
                {
                    _SrchBsic.AddControlToSearchLst(myDT_F, vSearchColumnInfo.SearchMode, false);
                }
                tabOrder.ControlLstAdd(myDT_F, "");
                if (_FirstControlFlag == 0)
                {
                    _FirstControl = myDT_F;
                }

                myDatePicker myDT_T = new myDatePicker();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    myDT_T.Name = string.Format("{0}_To$", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    myDT_T.Name = string.Format("{0}_To$", vSearchColumnInfo.ColNameE);
                }
                spContent.Children.Add(myDT_T);

                // The "To" picker is always registered without the focus flag and never becomes
                // _FirstControl. Only the "From" picker takes part in focus selection.
                _SrchBsic.AddControlToSearchLst(myDT_T, vSearchColumnInfo.SearchMode, false);
                tabOrder.ControlLstAdd(myDT_T, "");
            }
            else if (vSearchColumnInfo.SearchMode == SearchMode.CheckBox)
            {
                // The checkbox is neither registered with _SrchBsic nor added to tabOrder. It is
                // only exposed through SelectionCheckBox.
                CheckBox myChk = new CheckBox();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    myChk.Name = string.Format("{0}", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    myChk.Name = string.Format("{0}", vSearchColumnInfo.ColNameE);
                }

                myChk.Width = vSearchColumnInfo.ColWidth;

                spContent.Children.Add(myChk);
                _SelectionCheckBox = myChk;
            }
            return spContent;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // When _SrchBsic is set to close the form if exactly one row is found, the normal
            // page-load step is skipped here.
            if (!_SrchBsic.IsCloseFormIfOneRowFound)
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

        #region Events
        /// <summary>
        /// The OK button, grid double-click and Enter in the grid all call the same _SrchBsic
        /// method.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }

        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes through _SrchBsic with false.
            _SrchBsic.MethodClosed(false);
        }

        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }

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
        #endregion

        #region Not Implemented ISearchBasic
        /// <summary>
        /// Callers reaching this through ISearchBasic always get a NotSupportedException.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Search Table
        /// <summary>
        /// Handles every search completion. UserState is a plain string when IsNotifyWhenPageLoaded
        /// is 0, and otherwise a string array whose first element is the method name. Only a
        /// "Binding" completion that arrives while FlagFirstTime is still set performs the one-time
        /// setup. The result count is refreshed on every call.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            string MtdName = null;
            if (_SrchBsic.toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded == 0)
            {
                MtdName = e.UserState.ToString();
            }
            else
            {
                MtdName = (e.UserState as string[])[0];
            }

            if (MtdName == "Binding")
            {
                if (_SrchBsic.toolsSearch.FlagFirstTime)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                    }

                    // Example: table "CUSTOMERS", case "C1" and ID column "CUST_ID" give
                    // "CUSTOMERS#C1#CUST_ID#LARGE_DATE".
                    _ScreenPerm = _SearchTable + "#" + _SearchCase + "#" + _IDColumnName + "#LARGE_DATE";

                    _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

                    _LangPermSetting.AddDG(dataGrid1, "LARGE_DATE_dg1");
                    // The handler is attached before GetPermAsync, so the completion is not
                    // missed.
                    _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
                    _LangPermSetting.GetPermAsync();

                    btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
                    btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
                    btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

                    // The order of these items fixes the meaning of the index saved in
                    // btnScreenSetting_Click.
                    cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
                    cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
                    txbScreenSetting.Text = RENVAREXMessages.Save;
                    cmbScreenSetting.SelectedIndex = 0;

                    // Kept hidden until GetPerm_Completed sets opacity back to 1.
                    LayoutRoot.Opacity = 0;
                }
                // Cleared on every "Binding" completion, so later completions skip the setup
                // above.
                _SrchBsic.toolsSearch.FlagFirstTime = false;
            }

            // Shows the virtual collection's count, or an empty string through Nvl.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count,"");
        }
        #endregion

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Moves focus to the chosen first input on the first GotFocus only. UpdateLayout runs
        /// before Focus so the runtime-added inputs are laid out first. The flag is set even when
        /// _FirstControl is null, so no later attempt is made.
        /// </summary>
        private void LayoutRoot_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_UpdateLayout == 0)
            {
                if (_FirstControl != null)
                {
                    LayoutRoot.UpdateLayout();
                    _FirstControl.Focus();
                }
                _UpdateLayout = 1;
            }
        }

        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.ExcelButton_Click();
        }
    }
}
