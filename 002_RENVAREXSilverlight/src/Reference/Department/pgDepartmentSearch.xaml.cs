/*
 * Shows a searchable department grid and opens a department editor in a floating window for adding
 * or editing a row. The constructor sets the flow direction from the shared language and starts
 * loading permissions asynchronously with the layout hidden. It then wires a SearchBasic helper
 * over dg1 with column definitions and filter text boxes, and loads it. When permissions arrive
 * the layout becomes visible, and whenever an editor window closes the grid is rebound.
 * FloatingWinHst must be assigned by the host before Add or Edit is clicked, because both hand it
 * to the editor and add the window to it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using System.Windows.Controls.Primitives;
using System.Collections.Generic;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using System.Collections.Generic;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Reference.Department
{
    public partial class pgDepartmentSearch : Page
    {
        #region Private Variables
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting when fetching this page's permissions.
        /// </summary>
        private string _ScreenPerm = "mnuDepartmentSearch";
        #endregion
        #region Public Variables
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        public pgDepartmentSearch()
        {
            InitializeComponent();
            #region Lanaguage
            // Only Arabic and English change the flow direction; any other language value keeps
            // the layout's default.
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed fills the language texts, applies
            // permissions and restores opacity to 1.
            LayoutRoot.Opacity = 0;
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted +=
                new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> lstSearchCol = new List<SearchColumnInfo>();
            // The zero-width columns keep DEPART_ID and RowNo out of view while still carrying
            // them in each row, which the edit button relies on.
            lstSearchCol.Add(new SearchColumnInfo
            {
                ColNameA = "DEPART_ID",
                ColWidth = 0,
            });
            lstSearchCol.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 0,
            });
            lstSearchCol.Add(new SearchColumnInfo
            {
                ColNameA = "DEPART_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = dspColumn1ToSearch.Width,
            });
            // Only the name column gives both an Arabic and an English field name; the number
            // column has one field for both languages.
            lstSearchCol.Add(new SearchColumnInfo
            {
                ColNameA = "DEPART_NAME_A",
                ColNameE = "DEPART_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = dspColumn2ToSearch.Width,
            });
            // Each filter box is named after the column it filters, and the name box follows the
            // current language so it matches the language-specific name field.
            dspColumn1ToSearch.Name = "DEPART_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "DEPART_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "DEPART_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            // The columns and filter boxes must be registered before this call, and Page_Load runs
            // last, once the search is fully configured.
            _SrchBsic.mySearchOneColumn("TRM_REF", "DEPARTMENT", "DEPART_ID", lstSearchCol, null);
            _SrchBsic.Page_Load();
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completed search whose user state is "Binding";
            // results with any other state leave it set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic rowTemp = (RowDic)((FrameworkElement)sender).DataContext;
            // The edit button lives in each row's template and takes the clicked row; a missing or
            // zero DEPART_ID opens nothing.
            if (ToolsShare.Nvl(rowTemp["DEPART_ID"], 0m) > 0)
            {
                FloatingWindow1 flt = new FloatingWindow1();
                pgDepartment pg = new pgDepartment(ToolsShare.Nvl(rowTemp["DEPART_ID"], 0m));
                // The grid is rebound whenever the window closes, whether or not the editor saved
                // anything.
                flt.Closed += new EventHandler(pg_SubmitClicked);
                flt.rootGrid.Children.Add(pg);
                flt.Width = 550;
                flt.Height = 300;
                pg.FloatingWindowHosted = flt;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(flt);
                flt.Show();
            }
        }
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 flt = new FloatingWindow1();
            // Uses the same window setup as editing, but passes id 0, the value that
            // gbtnEdit_Click will not open an existing row with.
            pgDepartment pg = new pgDepartment(0);
            flt.Closed += new EventHandler(pg_SubmitClicked);
            flt.rootGrid.Children.Add(pg);
            flt.Width = 550;
            flt.Height = 300;
            pg.FloatingWindowHosted = flt;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(flt);
            flt.Show();
        }
    }
}
