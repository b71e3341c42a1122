/*
 * Shows a searchable grid of teachers and opens windows to add or edit a teacher or to view a
 * teacher's accounts. The constructor hides the layout, starts an asynchronous permission and
 * language load, and configures a SearchBasic over the EDU TEACHERS table using two filter text
 * boxes. GetPerm_Completed applies the labels and permissions and only then makes the page
 * visible. Add and edit open pgEduTeachersInformations and re-run the grid search when it reports
 * a submit, while the accounts button hosts pgEduClassesAccTchr in a floating window with the busy
 * indicator on until that page closes.
 */
using System;
using System.ServiceModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduTeachersInformationsSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this screen's permissions and labels.
        /// </summary>
        private string _ScreenPerm = "mnuEduTeachersInformationsSearch";
        private LangPermSetting _LangPermSetting;
        pgEduStudentsInformations cw;

        public pgEduTeachersInformationsSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept transparent until GetPerm_Completed sets opacity back to 1, so controls are not
            // seen before language and permissions are applied.
            LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(svcSearchObj_SearchTableCompleted);
            List<SearchColumnInfo> scols = new List<SearchColumnInfo>();
            // TCHR_ID and RowNo are given zero width; the edit and accounts handlers still read
            // TCHR_ID from the selected row.
            scols.Add(new SearchColumnInfo() { ColNameA = "TCHR_ID", ColWidth = 0 });
            scols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            scols.Add(new SearchColumnInfo() { ColNameA = "TCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            scols.Add(new SearchColumnInfo() { ColNameA = "TCHR_NAME_A", ColNameE = "TCHR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
            // Each filter box is named after the column it filters. The name box uses TCHR_NAME_A
            // or TCHR_NAME_E to match the language, and keeps its markup name for any other
            // language.
            dspColumn1ToSearch.Name = "TCHR_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            { dspColumn2ToSearch.Name = "TCHR_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { dspColumn2ToSearch.Name = "TCHR_NAME_E"; }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            // Searches one column at a time on the EDU schema's TEACHERS table, keyed by TCHR_ID.
            _SrchBsic.mySearchOneColumn("EDU", "TEACHERS", "TCHR_ID", scols, null);
            _SrchBsic.Page_Load();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // This code runs every time a page is requested and cached pages are not used.
            // This is where page level initialization code should go.
        }

        void svcSearchObj_SearchTableCompleted(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" clear the first-time flag; Nvl turns a null
            // UserState into "" so the comparison cannot fail on null.
            if (Tools.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
                // Page_Load runs again on Loaded only when the search is not set to close the form
                // after a single matching row.
                if (_SrchBsic.IsCloseFormIfOneRowFound == false)
                {
                _SrchBsic.Page_Load();
                }
        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void dgbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic rows = (RowDic)dg1.SelectedItem;
            // Nvl maps a null id to 0, so rows without a positive TCHR_ID open no window.
            if (Tools.Nvl(rows["TCHR_ID"], 0m) > 0)
            {
                pgEduTeachersInformations cw = new pgEduTeachersInformations(Tools.Nvl(rows["TCHR_ID"], 0m)) { Height = 520, Width = 670 };
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Re-runs the grid search so an added or edited teacher shows up.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Add passes 0 as the teacher id, where edit passes the selected row's TCHR_ID.
            pgEduTeachersInformations cw = new pgEduTeachersInformations(0) { Height = 520, Width = 670 };
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void dg1btnTchrAcc_Click(object sender, RoutedEventArgs e)
        {
            RowDic rows = (RowDic)dg1.SelectedItem;
            if (Tools.Nvl(rows["TCHR_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                // The busy indicator stays on while the accounts window is open; ClsAccTchr_Closed
                // turns it off.
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.Controls.FloatingWindow1 floatWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                pgEduClassesAccTchr pgAccTchr = new pgEduClassesAccTchr(0, 0, Tools.Nvl(rows["TCHR_ID"], 0m), "TCHR");
                pgAccTchr.Closed += new EventHandler(ClsAccTchr_Closed);
                // Closing the floating window is forwarded to the hosted page's Event_Closed.
                floatWin.Closed += pgAccTchr.Event_Closed;
                floatWin.rootGrid.Children.Add(pgAccTchr);
                floatWin.Height = 400;
                floatWin.Width = 700;
                // The page receives both its own window and the shared host, so it can reach them
                // later.
                pgAccTchr.FloatingWindowHosted = floatWin;
                pgAccTchr.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatWin);
                floatWin.Show();
            }

        }

        private void ClsAccTchr_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }
    }
}
