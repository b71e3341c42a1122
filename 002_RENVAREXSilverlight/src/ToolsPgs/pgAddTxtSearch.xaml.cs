/*
 * Lets the user pick a store by typing its number or name or by using a search button, plus an
 * optional from-date, and returns these as decimals in ReDic. Leaving either text box after an
 * edit, or pressing the button, opens a SearchLargeData grid in a floating window on
 * FloatingWinHst. The grid's Closed handler copies the chosen store's id, number and name back
 * into the page, or clears them. btnOK_Click then fills ReDic with STOR_ID and, when a date is
 * entered, FROM_DATE, sets DialogResult and closes the hosting window, which raises Closed once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;



namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgAddTxtSearch : Page
    {

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public Boolean? DialogResult;

        public event EventHandler Closed;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public bool IsClosed;
        Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed { get { return _FocusedControlAfterClosed; } set { _FocusedControlAfterClosed = value; } }
        public Dictionary<string, decimal> ReDic { get { return _ReDic; } }
        Dictionary<string, decimal> _ReDic;
        string _ScreenPerm = "mnuComboBox";
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Id of the chosen store. 0 means none is chosen, and it is reset to 0 whenever a search
        /// ends without a confirmed result.
        /// </summary>
        decimal _StorId;
        /// <summary>
        /// Both text boxes share this flag through their TextChangeFlag helpers, so an edit in
        /// either one arms the search that the next LostFocus handler consumes.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        public object UserState { get; set; }


        #region Constructors

        public pgAddTxtSearch()
        {
            InitializeComponent();

            _StorId = 0;
            _Lng = CommonValues.Lng;
            new TextChangeFlag(txtStorNum, _TextChangedFlag);
            new TextChangeFlag(txtStorName, _TextChangedFlag);
            // The dictionary is created once per page, not per OK. Dictionary.Add throws on an
            // existing key, so btnOK_Click can fill it only once per instance.
            _ReDic = new Dictionary<string, decimal>();
        }

        #endregion

        #region Page

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Closed is raised at most once, and IsClosed is set only when a handler is attached.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
        }

        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
            }

        }
        #endregion 
        #region Button Event

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            // STOR_ID is always added, and it is 0 when no store was found or chosen.
            _ReDic.Add("STOR_ID",ToolsShare.Nvl(_StorId,0));

            // FROM_DATE is added only when the picker has text, as the yyyyMMdd digits read as a
            // number, so callers must check whether the key is present.
            if (dtpFromDate.Text.Length > 0)
            {
                _ReDic.Add("FROM_DATE", ToolsShare.Nvl(Convert.ToDateTime(dtpFromDate.SelectedDate).ToString("yyyyMMdd"), 0));
            }

            DialogResult = true;
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });

                    });
            }
            catch { }
        }

        /// <summary>
        /// type is compared case-insensitively and must be Num, Name or Btn. Any other value leaves
        /// ctlSearch null, so the first assignment after the branches throws. FloatingWinHst must
        /// be set by the caller before this runs.
        /// </summary>
        void Search(string type)
        {

            this._FocusedControlAfterClosed = txtStorNum;
            List<SearchColumnInfo> lstsrch = new List<SearchColumnInfo>();

            // These zero-width columns keep STOR_ID and RowNo in the grid's data without giving
            // them visible width. STOR_ID is the value frmSearchGrp_Closed reads back.
            lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0 });
            lstsrch.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            FloatingWindow1 FloatingWindow = new FloatingWindow1();
            SearchLargeData ctlSearch = null;
            // Num and Name differ in which column is marked IsSerchable and which text box
            // supplies SearchValue. Btn makes the name searchable and sets no search value.
            if (type.ToUpper() == "Num".ToUpper())
            {
                #region Search By Num
                lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning });
                ctlSearch = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstsrch);
                ctlSearch.SearchValue = txtStorNum.Text.Trim();
                #endregion
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                #region Search by name
                lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning });
                lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                ctlSearch = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstsrch);
                ctlSearch.SearchValue = txtStorName.Text.Trim();
                #endregion
            }

            else if (type.ToUpper() == "Btn".ToUpper())
            {
                #region Search by button
                lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning });
                lstsrch.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                ctlSearch = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstsrch);
                #endregion
            }
            ctlSearch.FocusedControlAfterClosed = txtStorName;
            ctlSearch.FloatingWindowHosted = FloatingWindow;
            FloatingWindow.rootGrid.Children.Add(ctlSearch);
            FloatingWindow.Width = 400;
            FloatingWindow.Height = 400;
            this.FloatingWinHst.Add(FloatingWindow);
            FloatingWindow.Title = "Window " + FloatingWindow.ZIndex;
            // Closed is attached before ShowAndCloseIfOneRowFound, so a close raised during that
            // call still reaches frmSearchGrp_Closed.
            ctlSearch.Closed += new EventHandler(frmSearchGrp_Closed);
            ctlSearch.ShowAndCloseIfOneRowFound();

        }

        void frmSearchGrp_Closed(object sender, EventArgs e)
        {
            // On a confirmed result, the id, the number and the name for the current language are
            // read from ReValueDic, and a missing key throws. Otherwise all three are cleared so
            // that no old id remains after a failed search.
            SearchBasic svSearch = sender as SearchBasic;
            if (svSearch.DialogResult == true)
            {
              
                _StorId = ToolsShare.Nvl(svSearch.ReValueDic["STOR_ID"], 0);
                txtStorNum.Text = ToolsShare.Nvl(svSearch.ReValueDic["STOR_NUM"], "");
                txtStorName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(svSearch.ReValueDic["STOR_NAME_A"], "") : ToolsShare.Nvl(svSearch.ReValueDic["STOR_NAME_E"], "");
            }
            else
            {
                _StorId = 0;
                txtStorNum.Text = "";
                txtStorName.Text = "";
            }


        }

        private void txtStorNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is cleared before Search, so one edit triggers one search, whichever box
            // loses focus first.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                Search("Num");
            }
        }
        private void txtStorName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                Search("Name");
            }
        }
        private void btnSearchStor_Click(object sender, RoutedEventArgs e)
        {

            // Lower-case "btn" still matches "Btn" because Search compares upper-cased strings.
            Search("btn");
        }

        #endregion

  
        
    }
}
