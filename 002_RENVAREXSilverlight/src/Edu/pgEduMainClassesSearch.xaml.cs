/*
 * Lists main class records in the grid dg1 and opens editors for adding or changing them, with a
 * course picker that supplies the course an added class belongs to. The constructor hides the
 * layout until the permission request returns. It then sets up a SearchBasic over the EDU
 * MAIN_CLASSES table, keyed by MAIN_CLS_ID. Picking a course through SearchCoursses stores its id
 * in _CrsId, which the add button requires to be nonzero. Both the add and edit paths host
 * pgEduMainClasses in a FloatingWindow1 whose Closed event rebinds the grid.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduMainClassesSearch : Page
    {

        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Shared with the TextChangeFlag helper set up in the constructor, so the lost-focus
        /// handler only starts a course search when txtCrsNameA was edited since the last search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Course chosen in the picker. A value of 0 means no course, which blocks btnAdd_Click. It
        /// is reset to 0 when the picker closes without a result.
        /// </summary>
        decimal _CrsId;

        SearchBasic _SrchBsic;
        int _SearchType;
        public FloatingWindowHost FloatingWinHst;

        #region LNG

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        #endregion
        string _ScreenPerm = "mnuEduMainClassesSearch";

        /// <summary>
        /// Forwards to the SearchBasic instance, so it is only usable after the constructor has
        /// created _SrchBsic.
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
            }
        }

        public pgEduMainClassesSearch()
        {
            InitializeComponent();
            // Initialize _TextChangedFlag to use it when perform any updating operation
            new TextChangeFlag(txtCrsNameA, _TextChangedFlag);

            _CrsId = 0;

            //Initialize language
            _Lng = CommonValues.Lng;
            // With any other language value, the flow direction set in XAML is left as it is.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Permissions
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // Keeps the page invisible until GetPerm_Completed applies language texts and
            // permissions and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;

            //=======
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            // Searchable Columns
            List<SearchColumnInfo> lstSearchableColumns = new List<SearchColumnInfo>();
            // MAIN_CLS_ID must stay in the column list, because dg1btnEdit_Click reads it from the
            // selected row to open the right record.
            lstSearchableColumns.Add(new SearchColumnInfo() { ColNameA = "MAIN_CLS_ID", ColWidth = 0 });
            lstSearchableColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstSearchableColumns.Add(new SearchColumnInfo() { ColNameA = "MAIN_CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            lstSearchableColumns.Add(new SearchColumnInfo() { ColNameA = "MAIN_CLS_NAME_A", ColNameE = "MAIN_CLS_NAME_E", ColHeaderA = "اسم الصف", ColHeaderE = "Class name", ColWidth = dspColumn2ToSearch.Width });
            lstSearchableColumns.Add(new SearchColumnInfo() { ColNameA = "MAIN_CLS_CREATION_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", SearchMode = SearchMode.Date, ColWidth = 100 });
            lstSearchableColumns.Add(new SearchColumnInfo() { ColNameA = "CRS_NAME_A", ColNameE = "CRS_NAME_E", ColHeaderA = "البرنامج", ColHeaderE = "Courses Name", ColWidth = dspColumn2ToSearch.Width });
            // The search text box is renamed to the column for the current language, presumably so
            // AddTextBoxToSearchLst matches it to MAIN_CLS_NAME_A or MAIN_CLS_NAME_E.
            if (_Lng == RENVAREXLaneguage.Arabic)
                dspColumn2ToSearch.Name = "MAIN_CLS_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                dspColumn2ToSearch.Name = "MAIN_CLS_NAME_E";

            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            _SrchBsic.mySearchOneColumn("EDU", "MAIN_CLASSES", "MAIN_CLS_ID", lstSearchableColumns, null);
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN"); //Add Fill Perm Control
            LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // UserState may be null, so Nvl turns it into an empty string before the compare. Only
            // a "Binding" completion clears FlagFirstTime, and only once.
            string vval = ToolsShare.Nvl(e.UserState, "");
            if (vval == "Binding")
                if (_SrchBsic.FlagFirstTime)
                    _SrchBsic.FlagFirstTime = false;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Page_Load is skipped when the search is set to close the form if exactly one row is
            // found.
            if (!_SrchBsic.IsCloseFormIfOneRowFound)
                _SrchBsic.Page_Load();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #region Start Search Things

        private void txtCrsNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is cleared before the search starts, so leaving the box again without a new
            // edit does not reopen the picker.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
                SearchCoursses("TXT");
            }
        }

        private void btnSearchCrsNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchCoursses("");
        }

        /// <summary>
        /// "TXT" (compared case-insensitively) seeds the picker with the trimmed text of
        /// txtCrsNameA. For example, typing " Math " and leaving the box searches for "Math". Any
        /// other value, such as "" from the button, opens the picker unfiltered.
        /// </summary>
        private void SearchCoursses(string vSearchType)
        {
            //Searchable Columns                                
            List<SearchColumnInfo> lstCrsSearchableCol = new List<SearchColumnInfo>();
            lstCrsSearchableCol.Add(new SearchColumnInfo() { ColNameA = "CRS_ID", ColWidth = 0 });
            lstCrsSearchableCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstCrsSearchableCol.Add(new SearchColumnInfo() { ColNameA = "CRS_HOURS", ColWidth = 0 });
            lstCrsSearchableCol.Add(new SearchColumnInfo() { ColNameA = "CRS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstCrsSearchableCol.Add(new SearchColumnInfo() { ColNameA = "CRS_NAME_A", ColNameE = "CRS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
            lstCrsSearchableCol.Add(new SearchColumnInfo() { ColNameA = "CRS_LEVEL_NUM", ColHeaderA = "رقم المستوى", ColHeaderE = "Level Num", ColWidth = 100 });
            ChildWindow1 frmMyChild = new ChildWindow1();
            SearchLargeData frmSearchCrs = null;
            string vCnd = "";
            // Adds a filter so that only courses whose CRS_MAIN_FLAG equals CrsMainFlags.Main are
            // offered.
            vCnd = vCnd + string.Format(" AND {0} = {1}", "CRS_MAIN_FLAG ", CrsMainFlags.Main);
            frmSearchCrs = new SearchLargeData("EDU_COURSES", "ALL", "CRS_ID", lstCrsSearchableCol, vCnd);
            if (vSearchType.ToUpper() == ("TXT".ToUpper()))
                frmSearchCrs.SearchValue = txtCrsNameA.Text.Trim();
            frmSearchCrs.ChildWindowHosted = frmMyChild;
            frmMyChild.rootGrid.Children.Add(frmSearchCrs);
            frmMyChild.Width = 400;
            frmMyChild.Height = 400;
            frmMyChild.Title = LNG.CLng.sReview;
            frmSearchCrs.Closed += new EventHandler(frmSearchCrsOneColumn_Closed);
            // The picker may close at once when a single matching row is found. In both cases the
            // result is handled in frmSearchCrsOneColumn_Closed.
            frmSearchCrs.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchCrsOneColumn_Closed(object sender, EventArgs e)
        {
            // A closed picker with no ReValueDic counts as no selection, so both the course name
            // box and _CrsId are cleared.
            SearchBasic srchBsc = sender as SearchBasic;
            if (srchBsc.ReValueDic == null)
            {
                txtCrsNameA.Text = "";
                _CrsId = 0;
                MybusyIndicator.IsBusy = false;

                return;
            }
            // CRS_NAME_A and CRS_ID are read here, so both must remain in the picker's column
            // list. Nvl maps null values to "" and 0.
            txtCrsNameA.Text = ToolsShare.Nvl(srchBsc.ReValueDic["CRS_NAME_A"], "");
            _CrsId = ToolsShare.Nvl(srchBsc.ReValueDic["CRS_ID"], 0m);
            // The busy indicator is cleared on both outcomes. This also covers the button path,
            // which never set it.
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region StartAdd/Edit Function

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Guards against adding a class before a course has been picked.
            if (_CrsId == 0)
            {
                MessageBoxPopUp alarmw = new MessageBoxPopUp();
                alarmw.Show(HITMessages.Alert, HITMessages.EmptyCrsId, Buttons.Ok);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();
            // For adding, the first constructor argument is 0 and the course id goes second. The
            // edit path passes the row's MAIN_CLS_ID first and 0 second.
            pgEduMainClasses pgEduMainClsAdd = new pgEduMainClasses(0, ToolsShare.Nvl(_CrsId, 0m));
            FloatingWindowHosted.Closed += new EventHandler(pg_SubmitClicked);
            FloatingWindowHosted.rootGrid.Children.Add(pgEduMainClsAdd);
            FloatingWindowHosted.Width = 570;
            FloatingWindowHosted.Height = 270;
            pgEduMainClsAdd.FloatingWindowHosted = FloatingWindowHosted;
            pgEduMainClsAdd.FloatingWinHst = FloatingWinHst;
            // FloatingWinHst must be assigned by the host screen before this runs, because the new
            // window is registered with it here.
            FloatingWinHst.Add(FloatingWindowHosted);
            FloatingWindowHosted.Show();
        }

        /// <summary>
        /// Runs when the hosted editor window closes, whether or not anything was saved. It clears
        /// the busy indicator and rebinds the grid so that added or changed rows appear.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            //Access data
            RowDic lSelectedItem = (RowDic)dg1.SelectedItem;
            // Opens the editor only for a row with a positive MAIN_CLS_ID. A null or missing id
            // reads as 0 through Nvl and does nothing.
            if (ToolsShare.Nvl(lSelectedItem["MAIN_CLS_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 FloatingWindowHosted = new FloatingWindow1();
                pgEduMainClasses pgEduMainClsAdd = new pgEduMainClasses(ToolsShare.Nvl(lSelectedItem["MAIN_CLS_ID"], 0m), 0);
                FloatingWindowHosted.Closed += new EventHandler(pg_SubmitClicked);
                FloatingWindowHosted.rootGrid.Children.Add(pgEduMainClsAdd);
                FloatingWindowHosted.Width = 570;
                FloatingWindowHosted.Height = 270;
                pgEduMainClsAdd.FloatingWindowHosted = FloatingWindowHosted;
                pgEduMainClsAdd.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(FloatingWindowHosted);
                FloatingWindowHosted.Show();
            }
        }

        #endregion
    }
}
