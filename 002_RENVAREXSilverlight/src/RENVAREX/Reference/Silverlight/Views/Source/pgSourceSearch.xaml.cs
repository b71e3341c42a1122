/*
 * Provides the search page that lists source records in a grid and opens the pgSource dialog to
 * add or edit them. The constructor sets the layout direction. It then starts an asynchronous
 * permission and language load and hides the layout until that load completes. It also sets up
 * SearchBasic with the grid, the column definitions and two filter text boxes. Closing the dialog
 * after a save or delete calls the page back through SubmitClicked, which rebinds the grid.
 */
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using SilverFlow.Controls;


namespace RENVAREX.Reference.Silverlight.Views.Source
{
    public partial class pgSourceSearch : Page
    {

        public EventHandler OpenScreenFromMainProject;

        private SearchBasic _SrchBsic;
        /// <summary>
        /// Forwards to the SearchBasic instance, so it can only be used after the constructor has
        /// created _SrchBsic.
        /// </summary>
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

        public FloatingWindowHost FloatingWinHst;
        
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuSourceSearch";
        public pgSourceSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;


            // The layout is fully transparent until GetPerm_Completed has applied languages and
            // permissions. Users never see controls before they are translated or hidden.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);


            List<SearchColumnInfo> XColNames = new List<SearchColumnInfo>();
            // SRC_ID and RowNo have zero width, so they are fetched but not shown. SRC_ID is the
            // key the edit button reads from each row.
            XColNames.Add(new SearchColumnInfo { ColNameA = "SRC_ID", ColWidth = 0 });
            XColNames.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // The visible column widths are taken from the filter text boxes, so each column lines
            // up with its search box.
            XColNames.Add(new SearchColumnInfo { ColNameA = "SRC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            XColNames.Add(new SearchColumnInfo { ColNameA = "SRC_NAME_A", ColNameE = "SRC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
            // Each filter box is named after the column it searches. The name box targets
            // SRC_NAME_A in Arabic and SRC_NAME_E in English.
            dspColumn1ToSearch.Name = "SRC_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                dspColumn2ToSearch.Name = "SRC_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                dspColumn2ToSearch.Name = "SRC_NAME_E";


            // The filter boxes must be registered before mySearchOneColumn runs the search.
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            _SrchBsic.mySearchOneColumn("INV_REF", "SOURCE", "SRC_ID", XColNames, null);
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only results tagged "Binding" reset FlagFirstTime, and only on the first such
            // result.
            if (e.UserState.Nvl("") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The initial load is skipped when IsCloseFormIfOneRowFound is set.
            if (!_SrchBsic.IsCloseFormIfOneRowFound)
            {
                _SrchBsic.Page_Load();
            }
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 makes pgSource start in new-record mode and suggest the next number.
            RENVAREX.Reference.Silverlight.Views.Source.pgSource cw = new pgSource(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        /// <summary>
        /// Rebinds the grid after a save or delete in the dialog, so the list shows the change.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic xRow = ((FrameworkElement)sender).DataContext as RowDic;
            // Rows without a positive SRC_ID open nothing.
            if (xRow != null && xRow["SRC_ID"].Nvl(0m) > 0)
            {
                RENVAREX.Reference.Silverlight.Views.Source.pgSource cw = new pgSource(xRow["SRC_ID"].Nvl(0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);

                cw.Show();
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        { 
        }
    }
}
