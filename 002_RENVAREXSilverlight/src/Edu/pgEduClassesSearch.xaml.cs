/*
 * Drives a search page over the EDU CLASSES table. The constructor starts three asynchronous jobs:
 * it loads combo lists from the classes service, loads language and permission settings, and
 * configures a SearchBasic grid search with its column list. The layout stays transparent until
 * the permission settings arrive. Once the combos are filled, changes in the state combo and the
 * two course-level combos rebuild an extra where-clause on the shared SearchBasic and rebind the
 * grid. The Add and edit buttons open editing pages in floating windows, and each window's Closed
 * event rebinds the grid. Which editor the edit button opens depends on the search type given to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using System.ComponentModel;
using System.Windows.Browser;
using System.Linq;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClassesSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// Shared search helper bound to dg1. It is created in the constructor, so
        /// FloatingWindowHosted and every handler rely on the constructor having run.
        /// </summary>
        private SearchBasic _SrchBsic;

        /// <summary>
        /// Search mode from the constructor. With 2202 the Add button is hidden and edit opens
        /// pgClassesInformation. With 2203 edit opens pgEduClasses. With any other value edit does
        /// nothing.
        /// </summary>
        private int _SearchType;

        /// <summary>
        /// Host that the add and edit windows are added to. It is not assigned in this class, so
        /// the owner has to set it before Add or edit is clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Stays 0 until FillComboes_Completed has set the combo sources, so cmb_SelectionChanged
        /// ignores selection events raised during setup. It is set to 1 just before the state combo
        /// gets its first selection.
        /// </summary>
        private int _FirstTime;

        /// <summary>
        /// Full second-level course list. cmb_SelectionChanged filters a copy of it each time the
        /// first-level combo changes.
        /// </summary>
        private List<ListOfCombo> _LstCrsLevel2;

        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Replaced by the service result in FillComboes_Completed, where all three combo lists are
        /// taken from it by EntityName.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();

        /// <summary>
        /// Permission key passed to LangPermSetting.
        /// </summary>
        private string _ScreenPerm = "mnuEduClassesSearch";

        /// <summary>
        /// Set to 1 by cmbCrsLevel1_SelectionChanged so that the next cmb_SelectionChanged pass
        /// rebuilds the second-level list. That pass resets it to 0.
        /// </summary>
        int _cmbCrsLevel1Flag;

        /// <summary>
        /// Forwards to the SearchBasic instance, so it works only after the constructor has built
        /// _SrchBsic.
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
        public pgEduClassesSearch(int vSearchType)
        {
            InitializeComponent();
            _FirstTime = 0;
            _SearchType = vSearchType.Nvl(0);
            // For 2202 the Add button is hidden and the header label text is replaced.
            if (_SearchType.Nvl(0) == 2202)
            {
                btnAdd.Visibility = Visibility.Collapsed;
                lblFrmName.Content = "معلومات المستويات";
            }

            // Combo data is requested first. Its reply is handled later in FillComboes_Completed,
            // after the constructor has returned.
            RENVAREX.Silverlight.EduClassesService.svcEduClassesClient _SvcEduClasses
            = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.EduClassesService.svcEduClassesClient>();
            _SvcEduClasses.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.EduClassesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            _SvcEduClasses.FillComboesAsync();

            _Lng = CommonValues.Lng;
            // Flow direction follows the current language. Any other language value leaves the
            // default in place.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }


            // dg1 is registered with the settings object before the permission request is started.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // Hidden until GetPerm_Completed restores full opacity, so the page is not shown
            // before the language and permission settings have been applied.
            LayoutRoot.Opacity = 0;


            _SrchBsic = new SearchBasic(dg1);

            // The search service's completion is also observed here, so that FlagFirstTime is
            // cleared after the first binding.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new
                             EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            // Columns with width 0 (CLS_ID, RowNo, COM_ID_CLASS_STATE) are not shown, but they
            // carry values that the edit handler reads from the selected row. Entries without
            // ColNameE give only ColNameA.
            List<SearchColumnInfo> lstSrchCol = new List<SearchColumnInfo>();
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "CLS_ID", ColWidth = 0 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A_M", ColNameE = "CRS_NAME_A_M", ColHeaderA = "البرنامج", ColHeaderE = "Main Cours name", ColWidth = 140 });
            // This column takes its width from the dspColumn1ToSearch text box.
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "MAIN_CLS_NAME_A", ColNameE = "MAIN_CLS_NAME_E", ColHeaderA = "الصف", ColHeaderE = "Main Cls name", ColWidth = dspColumn1ToSearch.Width });

            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A", ColNameE = "CRS_NAME_E", ColHeaderA = "المستوى", ColHeaderE = "Cours name", ColWidth = 140 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "CRS_PRICE", ColHeaderA = "سعر الدورة", ColHeaderE = "Cours price", ColWidth = 100 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "CLS_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date",SearchMode = SearchMode.Date, ColWidth = 100 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "CLS_HALL_NUM", ColHeaderA = "رقم القاعة", ColHeaderE = "Hall Num", ColWidth = 100 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "LCTN_NAME_A", ColHeaderA = "المكان", ColHeaderE = "Location", ColWidth = 100 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "TCHR_NAME_A", ColHeaderA = "اسم المعلم", ColHeaderE = "Teacher", ColWidth = 100 });

            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "COM_ID_CLASS_STATE", ColWidth = 0 });
            lstSrchCol.Add(new SearchColumnInfo { ColNameA = "COM_NAME_A", ColHeaderA = "حال المستوى", ColHeaderE = "Class State", ColWidth = 100 });


            // The search text box is renamed to the class-name column of the current language
            // before it is added to the search list.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn1ToSearch.Name = "MAIN_CLS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn1ToSearch.Name = "MAIN_CLS_NAME_E";
            }


            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);

            // Builds the one-column search against EDU.CLASSES, keyed by CLS_ID and using the
            // columns above.
            _SrchBsic.mySearchOneColumn("EDU", "CLASSES", "CLS_ID", lstSrchCol);
        }
        /// <summary>
        /// Applies the language texts and permissions, then reveals the layout that the constructor
        /// hid.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Only replies tagged "Binding" are handled. The first one clears FlagFirstTime, and later
        /// ones change nothing.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }
        /// <summary>
        /// The initial load is skipped when IsCloseFormIfOneRowFound is true.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
                _SrchBsic.Page_Load();

        }
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.EduClassesService.FillComboesCompletedEventArgs e)
        {

            // An exception while checking the result, such as a null result, only clears the busy
            // indicator and ends the handler without a message.
            try
            {
                string ExResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any answer other than CONTINUE is shown to the user and ends the handler.
                if (ExResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ExResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            _LstCombo = e.Result;
            List<ListOfCombo> _LstClassState = _LstCombo.Where(p => p.EntityName == "lstComIdClassState").ToList();
            List<ListOfCombo> _LstCrsLevelsM = _LstCombo.Where(p => p.EntityName == "lstEduCourses").ToList();
            _LstCrsLevel2 = _LstCombo.Where(p => p.EntityName == "lstEduCoursesL2").ToList();

            // A missing class-state list or first-level list shows a message and leaves all combos
            // unbound. An empty second-level list is allowed.
            if (_LstClassState.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_LstCrsLevelsM.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            cmbCrsLevel1.ItemsSource = _LstCrsLevelsM;
            cmbCrsLevel1.SelectedValuePath = "Id";
            cmbCrsLevel1.DisplayMemberPath = "NameA";
            // Both course levels start on decimal.MinusOne. cmb_SelectionChanged treats -1 on
            // level 1 as no filter and adds no condition for it.
            cmbCrsLevel1.SelectedValue = decimal.MinusOne;

            cmbCrsLevel2.ItemsSource = _LstCrsLevel2;
            cmbCrsLevel2.SelectedValuePath = "Id";
            cmbCrsLevel2.DisplayMemberPath = "NameA";
            cmbCrsLevel2.SelectedValue = decimal.MinusOne;

            cmbComIdClassState.ItemsSource = _LstClassState;
            cmbComIdClassState.SelectedValuePath = "Id";
            cmbComIdClassState.DisplayMemberPath = "NameA";


            // _FirstTime is raised before SelectedIndex is set, so a selection event from this
            // change is no longer ignored by cmb_SelectionChanged.
            _FirstTime = 1;
            cmbComIdClassState.SelectedIndex = 0;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        /// <summary>
        /// Opens pgEduClasses with id 0 in a 670x500 floating window. The busy indicator stays on
        /// until the window closes and pg_SubmitClicked clears it.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var win = new FloatingWindow1();
            var page = new pgEduClasses(0);
            win.Closed += new EventHandler(pg_SubmitClicked);
            win.rootGrid.Children.Add(page);
            win.Width = 670;
            win.Height = 500;
            page.FloatingWindowHosted = win;
            page.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(win);
            win.Show();
        }

        /// <summary>
        /// Shared Closed handler of every window opened here. It clears the busy indicator and
        /// rebinds the grid whether or not anything was saved.
        /// </summary>
        private void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            var cur = (RowDic)dg1.SelectedItem;
            // Rows whose CLS_ID is not positive are ignored.
            if (cur["CLS_ID"].Nvl(0) > 0)
            {
                if (_SearchType == 2202)
                {
                    bool _IsEnabled = true;
                    // For state values 2001 or 2003 the information page is opened with editing
                    // disabled.
                    if (cur["COM_ID_CLASS_STATE"].Nvl(0) == 2001 || cur["COM_ID_CLASS_STATE"].Nvl(0) == 2003)
                    {
                        _IsEnabled = false;
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var win1 = new FloatingWindow1();

                    var page1 = new pgClassesInformation(cur["CLS_ID"].Nvl(0), _IsEnabled.Nvl(false));

                    win1.Closed += new EventHandler(pg_SubmitClicked);

                    win1.rootGrid.Children.Add(page1);

                    win1.Width = 670;

                    win1.Height = 410;

                    page1.FloatingWindowHosted = win1;
                    page1.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(win1);
                    win1.Show();
                }
                else if (_SearchType == 2203)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var win = new FloatingWindow1();
                    var page = new pgEduClasses(cur["CLS_ID"].Nvl(0));
                    win.Closed += new EventHandler(pg_SubmitClicked);
                    win.rootGrid.Children.Add(page);
                    win.Width = 670;
                    win.Height = 500;
                    page.FloatingWindowHosted = win;
                    page.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(win);
                    win.Show();
                }
            }
        }
        /// <summary>
        /// Rebuilds the filter from all three combos on any selection change, then rebinds the
        /// grid.
        /// </summary>
        private void cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 0)
                return;
            if (_cmbCrsLevel1Flag == 1)
            {
                _cmbCrsLevel1Flag = 0;

                List<ListOfCombo> _cmbCrslevel2Where = new List<ListOfCombo>();
                // With -1 on level 1 every level-2 item is kept. Otherwise the code keeps items
                // whose Other["Crs_Main_Id"] equals the level-1 id, plus the -1 item. For example,
                // with level 1 = 5 it keeps the items whose Crs_Main_Id is 5 and the -1 entry.
                foreach (ListOfCombo _cmbL2 in this._LstCrsLevel2)
                {
                    if (cmbCrsLevel1.SelectedValue.Nvl(0) == decimal.MinusOne)
                    {
                        _cmbCrslevel2Where.Add(_cmbL2);
                        continue;
                    }
                    else
                    {
                        if (_cmbL2.Other["Crs_Main_Id"].Nvl(0) == cmbCrsLevel1.SelectedValue.Nvl(0))
                        {
                            _cmbCrslevel2Where.Add(_cmbL2);
                            continue;

                        }
                        else if (_cmbL2.Id == decimal.MinusOne)
                        {
                            _cmbCrslevel2Where.Add(_cmbL2);
                            continue;
                        }

                    }
                }
                // The flag was cleared before this point, so a selection event raised by these
                // assignments does not rebuild the list again.
                cmbCrsLevel2.ItemsSource = _cmbCrslevel2Where;
                cmbCrsLevel2.SelectedValuePath = "Id";
                cmbCrsLevel2.DisplayMemberPath = "NameA";
                cmbCrsLevel2.SelectedValue = decimal.MinusOne;
            }
            // Only selected values above 0 add a condition. A value of -1 or 0 adds nothing.
            string strWhere = "";
            if (cmbComIdClassState.SelectedValue.Nvl(0) > 0)
            {
                strWhere += string.Format(@" AND {0} = {1}", "Com_Id_Class_State", cmbComIdClassState.SelectedValue.Nvl(0));
            }
            if (cmbCrsLevel2.SelectedValue.Nvl(0) > 0)
            {
                // Single quotes in the order key are doubled before the key is placed inside the
                // quoted LIKE pattern. The pattern matches keys that start with the selected
                // level's order key.
                strWhere = strWhere + " AND CRS_ORDERKEY like'" + ((ListOfCombo)cmbCrsLevel2.SelectedItem).Other["Crs_Orderkey"].Nvl("").Replace("'", "''") + "%'";


            }
            // When both levels are chosen, both prefix conditions are added, so a row has to match
            // both.
            if (cmbCrsLevel1.SelectedValue.Nvl(0) > 0)
            {
                strWhere = strWhere + " AND CRS_ORDERKEY like'" + ((ListOfCombo)cmbCrsLevel1.SelectedItem).Other["Crs_Orderkey"].Nvl("").Replace("'", "''") + "%'";
            }
            // The clause is stored on SearchBasic and takes effect in the Binding call.
            _SrchBsic.SearchWhereOtherCondition = strWhere.Nvl("");
            _SrchBsic.Binding();
        }

        /// <summary>
        /// Marks a first-level change so that cmb_SelectionChanged also rebuilds the second-level
        /// list.
        /// </summary>
        private void cmbCrsLevel1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _cmbCrsLevel1Flag = 1;
            cmb_SelectionChanged(sender, e);
        }
        /// <summary>
        /// Export is delegated entirely to SearchBasic.
        /// </summary>
        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.ExcelButton_Click();
        }
    }
}
