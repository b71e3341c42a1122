/*
 * Shows a searchable grid of client-type records and opens the add and edit forms in floating
 * windows. The constructor sets the layout direction from the current language and hides the
 * layout. It then starts an asynchronous load of labels and permissions, and sets up a SearchBasic
 * helper with the grid columns, two filter text boxes and an extra where condition before it runs
 * the search. When either editor window closes, the grid is bound again so that changes appear.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Reference.ClientType
{
    public partial class pgClientTypeSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;
        SearchBasic _SrchBsic;
        /// <summary>
        /// Both hosting properties pass straight through to the search helper, which the
        /// constructor creates.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return this._SrchBsic.ChildWindowHosted; }
            set { this._SrchBsic.ChildWindowHosted = value; }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return this._SrchBsic.FloatingWindowHosted; }
            set { this._SrchBsic.FloatingWindowHosted = value; }
        }
        /// <summary>
        /// The caller must assign this before the add or edit buttons are used, because both add
        /// their window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        RENVAREXLaneguage _Lng;
        string _ScreenPerm = "mnuClientTypeSearch";
        LangPermSetting _LangPermSetting;
        public pgClientTypeSearch()
        {
            InitializeComponent();

            _Lng = (RENVAREXLaneguage)CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            // The handler is attached before the async call starts, so the completion is not
            // missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1, once
            // labels and permissions have been applied.
            this.LayoutRoot.Opacity = 0;
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            // Columns with zero width are kept in the row data without being visible; the edit
            // button reads CLN_TYPE_ID from the row.
            lstCol.Add(new SearchColumnInfo { ColNameA = "CLN_TYPE_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CLN_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            lstCol.Add(new SearchColumnInfo { ColNameA = "CLN_TYPE_NAME_A", ColNameE = "CLN_TYPE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            // The filter box names must match the column names so the helper can map typed text to
            // a column; the name box follows the display language.
            dspColumn1ToSearch.Name = "CLN_TYPE_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                dspColumn2ToSearch.Name = "CLN_TYPE_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                dspColumn2ToSearch.Name = "CLN_TYPE_NAME_E";

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // This produces " AND CLN_TYPE_ID  > 0", which leaves out rows whose id is zero or
            // negative.
            String myWhere = string.Format(" AND {0} > {1}", "CLN_TYPE_ID ", 0);

            _SrchBsic.SearchWhereOtherCondition = myWhere.Nvl("");

            _SrchBsic.mySearchOneColumn("INV_REF", "CLIENT_TYPE", "CLN_TYPE_ID", lstCol, null);
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first-time flag is cleared only when a search tagged "Binding" completes.
            if (e.UserState.Nvl("") == "Binding" && _SrchBsic.FlagFirstTime)
                _SrchBsic.FlagFirstTime = false;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The initial load is skipped when the helper is set to close the form on a single-row
            // result.
            if (!_SrchBsic.IsCloseFormIfOneRowFound)
                _SrchBsic.Page_Load();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            FloatingWindow1 wContainer = new FloatingWindow1();
            // The editor receives 0 here, where the edit button passes an existing id.
            pgClientType pg = new pgClientType(0);
            // The grid is bound again on every close, whether or not anything was saved.
            wContainer.Closed += new EventHandler(pg_SubmitClicked);
            wContainer.rootGrid.Children.Add(pg);
            wContainer.Width = 350;
            wContainer.Height = 300;
            pg.FloatingWindowHosted = wContainer;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(wContainer);
            wContainer.Show();
        }

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = (RowDic)((FrameworkElement)sender).DataContext;
            // A missing id becomes zero through Nvl, so such rows open no editor.
            if (row["CLN_TYPE_ID"].Nvl(decimal.Zero) > 0)
            {
                FloatingWindow1 wContainer = new FloatingWindow1();
                pgClientType pg = new pgClientType(row["CLN_TYPE_ID"].Nvl(decimal.Zero));
                wContainer.Closed += new EventHandler(pg_SubmitClicked);
                wContainer.rootGrid.Children.Add(pg);
                wContainer.Width = 350;
                wContainer.Height = 300;
                pg.FloatingWindowHosted = wContainer;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(wContainer);
                wContainer.Show();
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
    }
}
