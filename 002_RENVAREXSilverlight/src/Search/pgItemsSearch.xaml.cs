/*
 * Runs an item lookup page that builds a filtered query over items and their stock quantities,
 * shows the matches in a virtualized grid, and hands the chosen row back to whoever hosts the
 * page. The constructor reads a '#'-separated request that pre-fills one search box. It then wires
 * everything to a shared SearchBasic helper, which owns the grid's data source, the dialog result
 * and the returned values, and runs a first query. Every filter control (text boxes, brand and
 * country combos, wholesale check, main-item and store pickers) feeds Binding, which rebuilds the
 * where-text and reloads the grid. The first completed search applies language, permission and
 * layout settings once and only then makes the page visible. When the screen name is
 * "InvWithPrepareItems", a second grid collects picked rows as invoice lines, and OK returns them
 * under that key.
 */
using System; 
using System.Collections.Generic; 
using System.Collections.ObjectModel;
using System.Linq; 
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Input; 
using System.ServiceModel;  

using RENVAREX.Entities.OtherEntities; 
using RENVAREX.Silverlight.SrchSearchVirualService;  
using RENVAREX.Silverlight.InvItemsService;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using System.Data;
using System.ComponentModel;

namespace RENVAREX.Silverlight.Search
{
        public partial class pgItemsSearch : Page
        {
        /// <summary>
        /// Parts of the constructor's request split on '#'; index 0 picks which box to pre-fill and
        /// index 1 holds its text, so any recognised prefix needs a second part.
        /// </summary>
        string[] _Type;
        string _ItmOrderkey;
        string _InvVchrDateTo;
        /// <summary>
        /// Id of the main item picked in the main-name lookup; it is reset to 0 whenever that
        /// lookup is cancelled.
        /// </summary>
        decimal? _ItmIdMain;
        /// <summary>
        /// Store chosen in the store lookup; Binding adds a store filter when it is above 0, adds
        /// the all-stores marker when it is -1, and adds neither when it is null or 0.
        /// </summary>
        decimal? _StorId;
        /// <summary>
        /// 0 means no main/sub filter, 1 adds ITM_MAIN_FLAG=1 and 2 adds ITM_MAIN_FLAG=2 to the
        /// query; the "M" and "S" suffixes of the request set it.
        /// </summary>
        int _MainSubFlag;
        string _ScreenPerm;
        string _ScreenSearch;
        LangPermSetting _LangPermSetting;        
        string _ScreenName;
        /// <summary>
        /// Stays 0 until the brand and country lists are filled, so the combo selection handlers do
        /// not re-query while the combos are first being set up.
        /// </summary>
        int _firstFlag;
        List<ListOfCombo> _lstBrands;
        List<ListOfCombo> _lstCountries;
        /// <summary>
        /// One flag object shared by the main-name and store-name boxes through their
        /// TextChangeFlag helpers; the lost-focus handlers only open a lookup when it is set, and
        /// then clear it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Invoice lines picked in "InvWithPrepareItems" mode; it is the source of dg2 and is
        /// returned to the caller from OKButton_Click.
        /// </summary>
        private ObservableCollection<InvoicesD_Items> _obsInvoicesD_Items;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Snapshot of dg1's markup columns, taken before BuildColumnInDataGrid clears the grid, so
        /// the first of them can be put back.
        /// </summary>
        DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// Owns the grid's search tools, the dialog result and the returned values; the public
        /// members below only forward to it, so they must not be used before the constructor
        /// creates it.
        /// </summary>
        SearchBasic _SrchBsic;
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        RENVAREXLaneguage _Lng;        

        public object UserState
        {
            get { return _SrchBsic.UserState; }
            set { _SrchBsic.UserState = value; }
        }
        public bool? DialogResult
        {
            get { return _SrchBsic.DialogResult; }
            set { _SrchBsic.DialogResult = value; }
        }
        public event EventHandler Closed
        {
            add { _SrchBsic.Closed += value; }
            remove { _SrchBsic.Closed -= value; }
        }
        public ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }
        public decimal ReValue
        {
            get { return _SrchBsic.ReValue; }
        }
        public Dictionary<string, object> ReValueDic
        {
            get { return _SrchBsic.ReValueDic; }
        }

        /// <summary>
        /// Registers the input boxes and then the grid, in that order, with the tab-order helper
        /// after clearing its earlier registrations; Enter navigation is turned off, and the count
        /// is decremented once after the last control is added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.IsEnterEnable = false;
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtItmNameMain, "");
            tabOrder.ControlLstAdd(txtStorName, "");
            tabOrder.ControlLstAdd(txtItmNum, "");
            tabOrder.ControlLstAdd(txtItmNumOrginal, "");
            tabOrder.ControlLstAdd(txtItmNameA, "");
            tabOrder.ControlLstAdd(txtItmNameE, "");           
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.TabOderedCount -= 1;
        }  
        /// <summary>
        /// vType is "Prefix#text", for example "NumS#123", which puts "123" in the number box and
        /// sets _MainSubFlag to 2. vScreenName switches the picked-lines grid on or off, and
        /// vInvVchrDateTo is the date used for the quantity-as-of-date filter. The order of steps
        /// matters: the controls must exist before they are pre-filled, and _SrchBsic must exist
        /// before BuildColumnInDataGrid and Binding use its tools.
        /// </summary>
        public pgItemsSearch(string vType, string vScreenName, string vInvVchrDateTo)
        {                         
            _InvVchrDateTo = vInvVchrDateTo;           
            _firstFlag = 0;
            _ScreenName = vScreenName;
            _MainSubFlag = 0;
            // A request with no '#' gives a one-element array, and then any recognised prefix
            // fails when it reads index 1.
            _Type = vType.Split('#');
            _Lng = CommonValues.Lng;
            _ItmIdMain = 0;
            _ItmOrderkey="";
            
            this.InitializeComponent();

            _ArrDataGridColumn = new DataGridColumn[4];

            // CopyTo needs dg1 to declare no more than four columns in markup, because the target
            // array has exactly four slots.
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);

            _obsInvoicesD_Items = new ObservableCollection<InvoicesD_Items>();
            dg2.ItemsSource = _obsInvoicesD_Items;   
            // Outside "InvWithPrepareItems" mode, the picked-lines grid is hidden and its row is
            // given zero height, so dg1 takes the full page.
            if (_ScreenName!="InvWithPrepareItems")
            {
                dg2.Visibility = Visibility.Collapsed;
                grwItms.Height =  new GridLength(0, GridUnitType.Star);
            }

            // The three number prefixes are separate if statements, while "NumOrginal" starts an
            // else-if chain with the name prefixes; with distinct prefix strings, exactly one
            // branch matches.
            if (_Type[0] == "Num")
            {
                txtItmNum.Text = _Type[1].Trim();
            }
            if (_Type[0] == "NumS")
            {
                _MainSubFlag = 2;
                txtItmNum.Text = _Type[1].Trim();
            }
            if (_Type[0] == "NumM")
            {
                _MainSubFlag = 1;
                txtItmNum.Text = _Type[1].Trim();
            }
            if (_Type[0] == "NumOrginal")
            {
                txtItmNumOrginal.Text = _Type[1].Trim();
            }
            else if (_Type[0] == "Name")
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmNameA.Text = _Type[1].Trim();
                }
                else
                {
                    txtItmNameE.Text = _Type[1].Trim();
                }
            }
            else if (_Type[0] == "NameS")
            {
                _MainSubFlag = 2;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmNameA.Text = _Type[1].Trim();
                }
                else
                {
                    txtItmNameE.Text = _Type[1].Trim();
                }
            }
            else if (_Type[0] == "NameM")
            {
                _MainSubFlag = 1;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmNameA.Text = _Type[1].Trim();
                }
                else
                {
                    txtItmNameE.Text = _Type[1].Trim();
                }
            }                   

            // The page stays invisible until GetPermOneTime_Completed has applied the language and
            // permission settings.
            LayoutRoot.Opacity = 0;
            TabOrder();

            label1.Content = RENVAREXMessages.Result;
            txbOk.Text = RENVAREXMessages.btnOk;
            txbCancel.Text = RENVAREXMessages.Cancel;           
            // Both helpers get the same flag, so an edit in either box makes the next lost-focus
            // in either box start a lookup.
            new TextChangeFlag(this.txtItmNameMain, _TextChangedFlag);
            new TextChangeFlag(this.txtStorName, _TextChangedFlag);

            _SrchBsic = new SearchBasic(this.dg1);
            // Every grid search completes through SearchTable_Completed; the first one also runs
            // the page's one-time setup.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            this.dg1.myDoubleClickDataGridClick += new MouseButtonEventHandler(this.SearchDGV_myDoubleClickDataGridClick);
            this.dg1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);

            // Enter in any of these four boxes re-runs the query, and the down arrow moves into
            // the result grid.
            txtItmNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtItmNumOrginal.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtItmNameA.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtItmNameE.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            OKButton.Click += new RoutedEventHandler(OKButton_Click);
            CancelButton.Click += new RoutedEventHandler(CancelButton_Click);           

            // Columns must be defined before Binding starts the first load, which shows results
            // straight away for whatever the request pre-filled.
            BuildColumnInDataGrid();
            Binding();


            // Brand and country lists come back asynchronously; focus placement waits for them in
            // FillComboes_Completed.
            svcItemsClient svc = RenvarexWcfFactory.Create<svcItemsClient>();
            svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync();            
        }   
        /// <summary>
        /// Adds an "All" entry with Id -1 to both the brand list and the country list, splits the
        /// service result by EntityName, and binds each combo by Id with the display name for the
        /// current language. Binding treats -1 as no filter, so preselecting it leaves the query
        /// unfiltered.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
          ObservableCollection<ListOfCombo>  ObsCmbs = e.Result;
            ObsCmbs.Add(new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All", EntityName = "lstBrands" });
            ObsCmbs.Add(new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All", EntityName = "lstCountries" });

            _lstBrands = ObsCmbs.Where(p => p.EntityName == "lstBrands").ToList();
            cmbBrndId.ItemsSource = _lstBrands;
            cmbBrndId.SelectedValuePath = "Id";
           
            _lstCountries = ObsCmbs.Where(p => p.EntityName == "lstCountries").ToList();
            cmbCountryId.ItemsSource = _lstCountries;
            cmbCountryId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbBrndId.DisplayMemberPath = "NameA";
                cmbCountryId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbBrndId.DisplayMemberPath = "NameE";
                cmbCountryId.DisplayMemberPath = "NameE";
            }
            // These selections happen while _firstFlag is still 0, so the SelectionChanged
            // handlers do not start an extra query.
            cmbBrndId.SelectedValue = -1m;
            cmbCountryId.SelectedValue = -1m;

            _firstFlag = 1;

            // Focus goes to the box the request pre-filled, with its text selected, but only when
            // the other search boxes are still empty; otherwise focus is left alone.
            if (_Type[0] == "Num" && txtItmNameA.Text.Trim().Length == 0 && txtItmNameE.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0)
            {
                txtItmNum.Focus();
                txtItmNum.SelectAll();
            }
            if (_Type[0] == "NumS" && txtItmNameA.Text.Trim().Length == 0 && txtItmNameE.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0)
            {
                txtItmNum.Focus();
                txtItmNum.SelectAll();
            }
            if (_Type[0] == "NumM" )
            {
                if (txtItmNameA.Text.Trim().Length == 0 && txtItmNameE.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0)
                {
                    txtItmNum.Focus();
                    txtItmNum.SelectAll();
                }
            }
            else if (_Type[0] == "NumOrginal")
            {
                if (txtItmNameA.Text.Trim().Length == 0 && txtItmNameE.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                {
                    txtItmNumOrginal.Focus();
                    txtItmNumOrginal.SelectAll();
                }
            }
            else if (_Type[0] == "Name")
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    if (txtItmNameE.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                    {
                        txtItmNameA.Focus();
                        txtItmNameA.SelectAll();
                    }
                }
                else
                {
                    if (txtItmNameA.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                    {
                        txtItmNameE.Focus();
                        txtItmNameE.SelectAll();
                    }
                }
            }
            else if (_Type[0] == "NameS")
            {
                // Sets the same main/sub value the constructor already set for this prefix.
                _MainSubFlag = 2;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    if (txtItmNameE.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                    {
                        txtItmNameA.Focus();
                        txtItmNameA.SelectAll();
                    }
                }
                else
                {
                    if (txtItmNameA.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                    {
                        txtItmNameE.Focus();
                        txtItmNameE.SelectAll();
                    }
                }
            }
            else if (_Type[0] == "NameM")
            {
                _MainSubFlag = 1;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    if (txtItmNameE.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                    {
                        txtItmNameA.Focus();
                        txtItmNameA.SelectAll();
                    }
                }
                else
                {
                    if (txtItmNameA.Text.Trim().Length == 0 && txtItmNumOrginal.Text.Trim().Length == 0 && txtItmNum.Text.Trim().Length == 0)
                    {
                        txtItmNameE.Focus();
                        txtItmNameE.SelectAll();
                    }
                }
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Page_Load();
        }
       public void Page_Load()
        {
        }
        /// <summary>
        /// Enter re-runs Binding with the current filters. Down moves focus into the grid and
        /// selects the first row; any exception from that selection is swallowed, so the key press
        /// never raises an error.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.Binding();
            }
            else if (e.Key == Key.Down)
            {
                this.dg1.Focus();
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returns the picked invoice lines to the caller under the key "InvWithPrepareItems"
        /// before finishing through the shared OK logic; the double-click and Enter paths on dg1
        /// skip this and do not add the key.
        /// </summary>
        void OKButton_Click(object sender, RoutedEventArgs e) 
        {
            _SrchBsic.ReValueDic.Add("InvWithPrepareItems", _obsInvoicesD_Items);
            _SrchBsic.OKButton_ClickEvent();
        }
        public void CancelButton_Click(object sender, RoutedEventArgs e) 
        { 
            _SrchBsic.CancelButton_Click(); 
        }

        private void dtpFromDate_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        { }      
        /// <summary>
        /// Opens the main-item lookup with the typed text only after the text was edited; clearing
        /// the flag afterwards stops a second lookup when the box loses focus again without
        /// changes.
        /// </summary>
        private void txtItmNameMain_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "Main");
                _TextChangedFlag.Value = false;              
            }
        }
        /// <summary>
        /// The '#' suffix makes SearchItem open the lookup with no starting search value, as a
        /// browse rather than a filtered match.
        /// </summary>
        private void btnSearchItmNameMain_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name#", "Main");
        }

        /// <summary>
        /// Builds a lookup over INV_ITEM restricted to ITM_MAIN_FLAG = 1 and hosts it in a 400 by
        /// 400 child window. A trailing '#' in vType marks a button-started browse: it is stripped
        /// for the type test, the typed text is not used as the search value, and it is carried on
        /// as a '#' at the end of UserState, so "Main" becomes "MAIN#". frmSearchItem_Closed reads
        /// the outcome.
        /// </summary>
        void SearchItem(bool vIsEmpty, string vType, string vFromOrTo)
        {
            Boolean ShowChilldWindow = vType.Contains("#");
            if (ShowChilldWindow)
            {
                vType = vType.Replace("#", "");
            }
           
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SrchColInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // ITM_ID has zero width, so it is not visible but its value is still in the returned
            // row; RowNo is a narrow counter column.
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });     
           
            ChildWindow1 chldWnd = new ChildWindow1();
            SearchLargeData SrchLrgDate = null;
            string WhereStatement = string.Empty;
            string SearchValue = string.Empty;
            Control FocusedControlAfterClosed = null;
            WhereStatement = " ITM_MAIN_FLAG = 1 ";
           
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // A setting value of 1 makes the number column match as text; otherwise it matches
                // from the beginning, which is the same choice Binding makes between '%x%' and
                // 'x%'.
                if ( RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"]== 1)
                {
                    SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
                }
                else
                {
                    SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                }
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
                // Order key and classification have zero width; they are listed so the closed
                // handler can read ITM_ORDERKEY from the returned values.
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_ORDERKEY", ColHeaderA = "ORDERKEY", ColHeaderE = "ORDERKEY", ColWidth = 0 });
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COM_ID_CLASSIFICATION", ColHeaderA = "COM_ID_CLASSIFICATION", ColHeaderE = "COM_ID_CLASSIFICATION", ColWidth = 0 });

                // Only a non-empty request aimed at "Main" sets a search value and a focus target;
                // any other type leaves both empty or null.
                if (!vIsEmpty && vFromOrTo.ToUpper() == "Main".ToUpper())
                {
                    if (!ShowChilldWindow)
                    {
                        SearchValue = txtItmNameMain.Text.Trim();
                    }
                    FocusedControlAfterClosed = txtItmNameMain;
                }
            }             
           
            SrchLrgDate = new SearchLargeData("INV_ITEM", "ALL", "ITM_ID", SrchColInfoLst, WhereStatement);
            SrchLrgDate.SearchValue = SearchValue;
            SrchLrgDate.FocusedControlAfterClosed = FocusedControlAfterClosed;
            SrchLrgDate.UserState = vFromOrTo.ToUpper();
            if (ShowChilldWindow)
            {
                SrchLrgDate.UserState += "#";
            }
            SrchLrgDate.ChildWindowHosted = chldWnd;

            chldWnd.Title = RENVAREXMessages.Search;
            chldWnd.rootGrid.Children.Add(SrchLrgDate);
            chldWnd.Width = 400;
            chldWnd.Height = 400;

            SrchLrgDate.Closed += new EventHandler(frmSearchItem_Closed);
            // The result comes back through the Closed event, not as a return value.
            SrchLrgDate.ShowAndCloseIfOneRowFound();
        }       
        /// <summary>
        /// Strips the '#' browse marker from UserState before comparing it with "MAIN". On OK, it
        /// copies the item name for the current language, its id and its order key, then re-queries
        /// unless the first load is still pending. On cancel, both paths clear the main-item
        /// fields: the typed path only when the state is "MAIN", and the browse path always.
        /// </summary>
        private void frmSearchItem_Closed(object sender, EventArgs e)
        {
            SearchBasic SrchLrgDate = sender as SearchBasic;
            Boolean ShowChilldWindow = ToolsShare.Nvl(SrchLrgDate.UserState, "").Contains("#");
            if (ShowChilldWindow)
            {
                SrchLrgDate.UserState = ToolsShare.Nvl(SrchLrgDate.UserState, "").Replace("#", "");
            }

            if (SrchLrgDate.DialogResult == true)
            {
                if (ToolsShare.Nvl(SrchLrgDate.UserState, "").ToUpper() == "Main".ToUpper())
                {
                    txtItmNameMain.Text = ToolsShare.Nvl(SrchLrgDate.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    _ItmIdMain = ToolsShare.Nvl(SrchLrgDate.ReValueDic["ITM_ID"], 0m);
                    // Binding turns this key into a prefix filter, so a main item with order key
                    // "0102" adds " AND ITM_ORDERKEY LIKE '0102%'".
                    _ItmOrderkey = ToolsShare.Nvl(SrchLrgDate.ReValueDic["ITM_ORDERKEY"], "");
                    if (!_SrchBsic.FlagFirstTime)
                    {
                        this.Binding();
                    }
                }
               
            }            
            else if (!ShowChilldWindow)
            {
                if (ToolsShare.Nvl(SrchLrgDate.UserState, "").ToUpper() == "Main".ToUpper())
                {
                    txtItmNameMain.Text = "";
                    _ItmIdMain = 0;
                    _ItmOrderkey = "";
                }
            }
            else
            {
                txtItmNameMain.Text = "";
                _ItmIdMain = 0;
                _ItmOrderkey = "";
            }

        }
        /// <summary>
        /// Describes the grid's columns and hands them to the search tools. Optional columns depend
        /// on the Appear_Org_Item_Num and AppearPricesInItemSearch settings, and zero-width columns
        /// are included only so their values are present in each row. The data source is named
        /// "ITM#QTY" with ITM_ID as the key column.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            // Build Column Name, Header and Width In DataGrid for search
            _Lng = CommonValues.Lng;

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SrchColInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_ID" });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            
            if (RENVAREXCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
             {
                 SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NUM_ORGINAL", ColNameE = "ITM_NUM_ORGINAL", ColHeaderA = "الرقم الاصلي", ColHeaderE = "Original no", ColWidth = 100 });
             }
            
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColHeaderA = "الاسم ع", ColHeaderE = "Name", ColWidth = 200 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NAME_E", ColHeaderA = "الاسم ن", ColHeaderE = "Name", ColWidth = 150 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_NAME_A_MAIN", ColHeaderA = "الاسم الرئيسي", ColHeaderE = "Main name", ColWidth = 120 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "UNIT_NAME_A", ColNameE = "UNIT_NAME_E", ColHeaderA = "الوحد", ColHeaderE = "Unit", ColWidth = 35 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_UNIT_PACKET", ColHeaderA = "  التعبئة", ColHeaderE = "Packet", ColWidth = 30 });

            if (RENVAREXCommonDic.SpecialSetting["AppearPricesInItemSearch"] == 1)
            {
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_UNIT_PRICE1", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_UNIT_PRICE2", ColHeaderA = "السعر ج", ColHeaderE = "Price 2", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_UNIT_PRICE4", ColHeaderA = "ادنى سعر", ColHeaderE = "Lower price", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
            }

                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "INVD_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 60, ColFormat = CommonValues.DigitFormat });

            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_CURRENT_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Qty", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_SHELF", ColHeaderA = "الرف", ColHeaderE = "Shelf", ColWidth = 60 });
          
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STOR_NUM", ColHeaderA = "مستودع #", ColHeaderE = "# Store", ColWidth = 50 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "اسم مستودع", ColHeaderE = "Store name", ColWidth = 100 });
            
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COUNTRY_NAME_A", ColNameE = "COUNTRY_NAME_E", ColHeaderA = "المنشأ", ColHeaderE = "Country", ColWidth = 100 });
                SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BRND_NAME_A", ColNameE = "BRND_NAME_E", ColHeaderA = "الماركا", ColHeaderE = "Brand", ColWidth = 100 });

            // UNIT_ID and INVD_COST are read back by index in dg1btnSelectDGRow_Click, so they
            // must stay in this list for picking lines to work.
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "UNIT_ID", ColHeaderA = "UNIT_ID", ColHeaderE = "UNIT_ID", ColWidth = 0 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_ORDERKEY", ColHeaderA = "ITM_ORDERKEY", ColHeaderE = "ITM_ORDERKEY", ColWidth = 0 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COM_ID_CLASSIFICATION", ColHeaderA = "COM_ID_CLASSIFICATION", ColHeaderE = "COM_ID_CLASSIFICATION", ColWidth = 0 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ITM_COLLECTING_ITEM_DIRECT", ColHeaderA = "ITM_COLLECTING_ITEM_DIRECT", ColHeaderE = "ITM_COLLECTING_ITEM_DIRECT", ColWidth = 0 });
            
            _SrchBsic.toolsSearch.IDColumnName = "ITM_ID";
            _SrchBsic.toolsSearch.TableNameToSearch = "ITM#QTY";
            // Markup columns are removed; in "InvWithPrepareItems" mode the first saved markup
            // column is added back so it survives the rebuild.
            dg1.Columns.Clear();

            if (_ScreenName=="InvWithPrepareItems")
            {
                dg1.Columns.Add(_ArrDataGridColumn[0]);
            }

            _SrchBsic.toolsSearch.FillColumnNameInDataGridInfoDic(SrchColInfoLst);
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted LIKE literal, for example
        /// "it's" becomes "it''s"; null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the where-text as a chain of " AND ..." clauses and '#'-delimited markers read by
        /// the search service, then clears the grid's virtual collection and reloads its count.
        /// With the number-as-string setting on and "12" in the number box, it yields " AND ITM_NUM
        /// like '%12%'"; with the setting off, it yields " AND ITM_NUM like '12%'".
        /// </summary>
        private void Binding()
        {
            int NullStor = -1;
            string Wh = "";
           
            if (txtItmNum.Text.Trim().Length > 0)
            {
                if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                {
                    Wh += string.Format(" AND {0} like '%{1}%'", "ITM_NUM", EscapeSqlText(txtItmNum.Text));
                }
                else
                {
                    Wh += string.Format(" AND {0} like '{1}%'", "ITM_NUM", EscapeSqlText(txtItmNum.Text));
                }
              
            }
            if (ToolsShare.Nvl(_ItmOrderkey, "").Trim().Length > 0)
            {
                Wh += string.Format(" AND {0} LIKE '{1}%'", "ITM_ORDERKEY", EscapeSqlText(_ItmOrderkey));
            }
            // A value above 0 adds a store-detail marker carrying the id; -1 adds the all-stores
            // quantity marker instead; null and 0 add nothing.
            if (ToolsShare.Nvl(_StorId, 0m) > 0)
            {
                Wh += string.Format(" AND STOR_ID_DETAILS#{0}@STOR_ID_DETAILS@", _StorId);
            }
            else if (_StorId == NullStor)
            {
                Wh += "#QtyAllStor#";
            }
            if (txtItmNumOrginal.Text.Trim().Length > 0)
            {
                if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                {
                    Wh += string.Format(" AND {0} like '%{1}%'", "ITM_NUM_ORGINAL", EscapeSqlText(txtItmNumOrginal.Text));
                }
                else
                {
                    Wh += string.Format(" AND {0} like '{1}%'", "ITM_NUM_ORGINAL", EscapeSqlText(txtItmNumOrginal.Text));
                }
            }
            // Each space-separated word becomes its own LIKE clause, so "steel pipe" needs both
            // "steel" and "pipe" somewhere in the name. Empty pieces from repeated spaces are
            // skipped.
            if (txtItmNameA.Text.Trim().Length > 0)
            {
                string[] NameLst = this.txtItmNameA.Text.Split(' ');                    
                for (int i = 0; i <= NameLst.Length - 1; i++)
                {
                    if (NameLst[i].Length > 0)
                    {
                        Wh += string.Format("  AND {0} like '%{1}%'", "ITM_NAME_A", EscapeSqlText(NameLst[i].Trim()));
                    }
                }
            }
            if (txtItmNameE.Text.Trim().Length > 0)
            {
                string[] NameLst = this.txtItmNameE.Text.Split(' ');
                for (int i = 0; i <= NameLst.Length - 1; i++)
                {
                    if (NameLst[i].Length > 0)
                    {
                        Wh += string.Format("  AND {0} like '%{1}%'", "ITM_NAME_E", EscapeSqlText(NameLst[i].Trim()));
                    }
                }
            }

            if (this._MainSubFlag == 1)
            {
                Wh += string.Format("  AND ITM_MAIN_FLAG=1" );
            }
            else if (this._MainSubFlag == 2)
            {
                Wh += string.Format("  AND ITM_MAIN_FLAG=2");
            }

            // A null selection (before the lists arrive) and the -1 "All" entry both leave the
            // brand unfiltered.
            if (cmbBrndId.SelectedValue != null && ToolsShare.Nvl(cmbBrndId.SelectedValue, 0m) != -1)
            {
                Wh += string.Format("  AND BRND_ID={0} ", ToolsShare.Nvl(cmbBrndId.SelectedValue, 0m));
            }
            // The wholesale filter is added only while the check box reads as checked.
            if (ToolsShare.NvlIntToBool(ckbWholesale.IsChecked, false))
            {
                Wh += string.Format("  AND ITM_WHOLESALE_OFFER={0} ", ToolsShare.NvlBoolToInt(ckbWholesale.IsChecked, 0));
            }
            if (cmbCountryId.SelectedValue != null && ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m) != -1)
            {
                Wh += string.Format("  AND COUNTRY_ID={0} ", ToolsShare.Nvl(cmbCountryId.SelectedValue, 0m));
            }
            // When the setting is on and a date was passed in, a marker asks for quantities as of
            // that date.
            if (RENVAREXCommonDic.SpecialSetting["ActiveCurrentQtyUpOnDate"] == 1 && _InvVchrDateTo.Length > 0)
            {                
                Wh += string.Format("##CurrentQtyUpOnDate#{0}#", _InvVchrDateTo);
            }

            // With no filter at all, " AND 1=2" makes the query return no rows instead of every
            // item.
            if (Wh.Length == 0)
            {
                Wh = " AND 1=2";
            }

            // The positive-quantity marker is appended after the empty check, so on its own it
            // never counts as a filter.
            if (RENVAREXCommonDic.SpecialSetting["Items_Search_With_Quantity_Positive"] == 1)
            {
                Wh += "#CurrentQtyPositive#";
            }

            {
                _SrchBsic.toolsSearch.WhereStatement = Wh;
                // The old rows are cleared before the count is reloaded, so results from the
                // previous filters are not left in the grid.
                _SrchBsic.toolsSearch.asyncVirtualC.Clear();
                this._SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
            }
        }
        /// <summary>
        /// Runs after every grid search and always refreshes the result count label. Only the first
        /// completion with UserState "Binding" sets the flow direction, attaches language and
        /// permission settings for the screen and grid, starts the async permission fetch, and
        /// wires the screen-setting controls. Clearing FlagFirstTime at the end lets the filter
        /// handlers re-query from then on.
        /// </summary>
        void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e) 
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime) 
            {
                _ScreenPerm = "ItemsQtySearch";

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                }
                _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
                _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");

                this.LayoutRoot.Opacity = 0;
                _LangPermSetting.GetPermOneTimeCompleted += new AsyncCompletedEventHandler(GetPermOneTime_Completed);
                _LangPermSetting.GetPermOneTimeAsync();
               
                this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
                btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
                btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
                // Current setting is added at index 0 and original setting at index 1;
                // btnScreenSetting_Click passes the selected index on to SaveScreenSetting.
                this.cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
                this.cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
                this.txbScreenSetting.Text = RENVAREXMessages.Save;
                this.cmbScreenSetting.SelectedIndex = 0;


                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
            
        }
        /// <summary>
        /// Applies translations, the saved screen layout, and the hidden and read-only permissions
        /// before revealing the page, so the user never sees the controls in their unadjusted
        /// state.
        /// </summary>
        void GetPermOneTime_Completed(object sender, AsyncCompletedEventArgs e)
        {
          
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
          
            this.LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// The save-setting button stays hidden until the settings button is clicked, and it hides
        /// itself again after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(this.cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }      
        /// <summary>
        /// A double-click or Enter in the result grid completes the search the same way as OK, but
        /// without adding the picked-lines entry to the returned values.
        /// </summary>
        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e) 
        {
            _SrchBsic.OKButton_ClickEvent(); 
        }
        public void Event_Closed(object sender, System.EventArgs e)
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
        /// <summary>
        /// Both combo handlers re-query only after the first load has finished and the lists have
        /// been filled, so the setup in FillComboes_Completed does not start a search.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                if (_firstFlag == 1)
                {
                    this.Binding();
                }
            }            
        }
        private void cmbBrndId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                if (_firstFlag == 1)
                {
                    this.Binding();
                }
            }           
        }
        /// <summary>
        /// Selects the row whose delete button was clicked through that button's DataContext, then
        /// removes it by index; a row that cannot be selected gives index -1 and nothing is
        /// removed.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext;
            if (dg2.SelectedIndex < 0)
            {
                return;
            }
            _obsInvoicesD_Items.RemoveAt(dg2.SelectedIndex);
        }
        /// <summary>
        /// Copies id, number, Arabic name, unit and cost from the clicked result row into a new
        /// invoice line with quantity 0, using the grid's selected index into the virtual
        /// collection. The line is added only when no existing line has the same Itm_Id. Editing
        /// then starts on dg2's fifth column, so dg2 must have at least five columns.
        /// </summary>
        private void dg1btnSelectDGRow_Click(object sender, RoutedEventArgs e)
        {
            InvoicesD_Items objInvoicesD_Items = new InvoicesD_Items();
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            if (dg1.SelectedIndex < 0)
            {
                return;
            }
            objInvoicesD_Items.Itm_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ITM_ID"], 0m);
            objInvoicesD_Items.Itm_Num = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ITM_NUM"], "");
            objInvoicesD_Items.Itm_Name_A = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ITM_NAME_A"], "");
            objInvoicesD_Items.Unit_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[dg1.SelectedIndex]["UNIT_ID"], 0m);
            objInvoicesD_Items.Invd_Cost = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[dg1.SelectedIndex]["INVD_COST"], 0.0);
            objInvoicesD_Items.Invd_Quantity = ToolsShare.Nvl((0.ToString(CommonValues.DigitFormat)), 0.0);
            
            Int32 Flag = 0;
            foreach (InvoicesD_Items curnnetRow in _obsInvoicesD_Items)
            {
                if (curnnetRow.Itm_Id == objInvoicesD_Items.Itm_Id)
                {
                    Flag = 1;
                    break;
                }
            }
            if (Flag == 0)
            {
                _obsInvoicesD_Items.Add(objInvoicesD_Items);
            }
            dg2.SelectedItem = objInvoicesD_Items;
            dg2.CurrentColumn = dg2.Columns[4];
            dg2.Focus();
            dg2.BeginEdit();
        }
        private void LayoutRoot_LayoutUpdated(object sender, EventArgs e)
        {
        }

        private void LayoutRoot_LayoutUpdated_1(object sender, EventArgs e)
        {
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.ExcelButton_Click();
        }
        /// <summary>
        /// Opens the store lookup over the INV_REF "SOTRES" source, with the same '#' browse
        /// convention as SearchItem. The where-text is a fixed marker passed on as is. Only the
        /// "Name" type creates the lookup control, so every caller passes "Name" or "Name#".
        /// </summary>
        void SearchStore(bool isEmpty, string type) 
        {
            Boolean ShowChilldWindow = type.Contains("#");
            if (ShowChilldWindow)
            {
                type = type.Replace("#", "");
            }           

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SrchColInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0 });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
            SrchColInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E",
                ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });

            ChildWindow1 chldWnd = new ChildWindow1();
            SearchLargeData SrchLrgDate = null;
            string WhereStatement = string.Empty;
            string SearchValue = string.Empty;
            Control FocusedControlAfterClosed = null;
            WhereStatement = "#RENVAREX#ADD_ALL#RENVAREX#";          
            if (type.ToUpper() == "Name".ToUpper())
            {
                if (!isEmpty)
                {
                    if (!ShowChilldWindow)
                    {
                        SearchValue = txtStorName.Text.Trim();
                    }
                    FocusedControlAfterClosed = txtStorName;
                }
                SrchLrgDate = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", SrchColInfoLst, WhereStatement);
                SrchLrgDate.SearchValue = SearchValue;
                SrchLrgDate.FocusedControlAfterClosed = FocusedControlAfterClosed;
            }
            SrchLrgDate.ChildWindowHosted = chldWnd;

            chldWnd.Title = RENVAREXMessages.Search;
            chldWnd.rootGrid.Children.Add(SrchLrgDate);
            chldWnd.Width = 400;
            chldWnd.Height = 400;

            SrchLrgDate.Closed += new EventHandler(frmStoreSearch_Closed);
            SrchLrgDate.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On OK, it stores the chosen store id and its name for the current language; otherwise it
        /// clears the box and sets the id to 0, which drops the store filter. In both cases it
        /// re-queries once the first load has finished.
        /// </summary>
        private void frmStoreSearch_Closed(object sender, EventArgs e) 
        {
            SearchBasic SrchLrgDate = sender as SearchBasic;
            if (SrchLrgDate.DialogResult == true)
            {
                _StorId = ToolsShare.Nvl(SrchLrgDate.ReValueDic["STOR_ID"], 0m);
                txtStorName.Text = ToolsShare.Nvl(SrchLrgDate.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "STOR_NAME_A" : "STOR_NAME_E"], "");
            }
            else
            {
                txtStorName.Text = "";
                _StorId = 0;
            }
            if (!_SrchBsic.FlagFirstTime)
            {
                this.Binding();
            }
        }
        /// <summary>
        /// Same edit-flag rule as the main-name box: a lookup opens only after the text was edited,
        /// and the flag is cleared afterwards.
        /// </summary>
        private void txtStorName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchStore(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchStorName_Click(object sender, RoutedEventArgs e)
        {
            SearchStore(false, "Name#");
        }
        /// <summary>
        /// Checking and unchecking both re-run the query once the first load has finished, because
        /// Binding reads the check box state each time.
        /// </summary>
        private void ckbWholesale_Checked(object sender, RoutedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                this.Binding();
            }
        }
        private void ckbWholesale_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                this.Binding();
            }
        }
    }
}
