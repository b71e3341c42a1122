/*
 * Shows a searchable grid of trucks and opens a truck form in a floating window to add or edit
 * one. The constructor sets the text direction from the current language. It then starts an
 * asynchronous permission load and hides the layout until that load completes. It also configures
 * a SearchBasic helper over dg1 with the grid columns and the search text box. After any submit in
 * an opened form, the page re-runs the search so the grid shows the saved changes.
 */
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgTrucksSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Pass-through to the search helper; the page keeps no window reference of its own.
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
            }
        }
        private SearchBasic _SrchBsic;
        public FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission screen key handed to LangPermSetting.
        /// </summary>
        private string _ScreenPerm = "mnuQuTrucksSearch";

        public pgTrucksSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;


            // Only Arabic and English set a direction; any other language keeps the FlowDirection
            // from the XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            //Permissions
            _LangPermSetting = new RENVAREX.Silverlight.LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion event cannot
            // be missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed has applied the permissions and sets the opacity back
            // to 1.
            LayoutRoot.Opacity = 0;
            //Define Files with search values
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> vSearchColumnInfo0 = new List<SearchColumnInfo>();
            // TRCK_ID and RowNo have zero width, so they stay in each row without being shown; the
            // edit handler reads TRCK_ID from the row.
            vSearchColumnInfo0.Add(new SearchColumnInfo { ColNameA = "TRCK_ID", ColWidth = 0 });
            vSearchColumnInfo0.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // This column's width follows the search text box, so the box lines up above it.
            vSearchColumnInfo0.Add(new SearchColumnInfo { ColNameA = "TRCK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            vSearchColumnInfo0.Add(new SearchColumnInfo { ColNameA = "TRCK_LENGTH", ColHeaderA = "طول السيارة", ColHeaderE = "LENGTH", ColWidth = 150 });
            vSearchColumnInfo0.Add(new SearchColumnInfo { ColNameA = "TRCK_WIDTH", ColHeaderA = "عرض السيارة", ColHeaderE = "WIDTH", ColWidth = 150 });
            vSearchColumnInfo0.Add(new SearchColumnInfo { ColNameA = "TRCK_WEIGHT", ColHeaderA = "وزن الحمولة", ColHeaderE = "WEIGHT", ColWidth = 150 });
            // The name is set to the column name TRCK_NUM before the box is registered with the
            // search helper.
            dspColumn1ToSearch.Name = "TRCK_NUM";
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            string vExWhrStr0 = string.Format(" AND {0} = {1}", "TRCK_ID >", 0);
            _SrchBsic.SearchWhereOtherCondition = ToolsShare.Nvl(vExWhrStr0, "");
            // Passes "QUEUE", "TRUCKS", the key column TRCK_ID and the column list to the helper.
            _SrchBsic.mySearchOneColumn("QUEUE", "TRUCKS", "TRCK_ID", vSearchColumnInfo0);
            lblFrmName.Content = "بطاقة السيارة";
        }//pgTrucksSearch

        /// <summary>
        /// Fills the language texts, then applies the HIDDEN and READ_ONLY settings in that order,
        /// and only then shows the layout.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            LayoutRoot.Opacity = 1;
        }
        #region SearchTable_Completed
        /// <summary>
        /// Acts only on calls whose user state is "Binding", clearing FlagFirstTime after the first
        /// such result; other results are ignored.
        /// </summary>
        void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }

        }
        #endregion
        #region OnNavigatedTo
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Opens pgTrucks with id 0 in a 920x600 window added to FloatingWinHst, which the caller
        /// must set before this runs.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 _vFltWin = new FloatingWindow1();
            pgTrucks _vForm = new pgTrucks(0);
            _vFltWin.rootGrid.Children.Add(_vForm);
            _vFltWin.Height = 600;
            _vFltWin.Width = 920;
            _vForm.FloatingWindowHosted = _vFltWin;
            _vForm.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(_vFltWin);
            _vForm.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
            _vFltWin.Show();
        }

        /// <summary>
        /// Re-runs the search so the grid shows what the form saved.
        /// </summary>
        void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            // Search
            _SrchBsic.Binding();
        }

        /// <summary>
        /// The first search runs on load only when IsCloseFormIfOneRowFound is false.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _Rd = (RowDic)dg1.SelectedItem;
            // Nvl turns a missing id into 0, so a row without a positive TRCK_ID opens nothing.
            if (ToolsShare.Nvl(_Rd["TRCK_ID"], 0) > 0)
            {
                FloatingWindow1 _vFltWin = new FloatingWindow1();
                pgTrucks _vForm = new pgTrucks(ToolsShare.Nvl(_Rd["TRCK_ID"], 0));
                _vFltWin.rootGrid.Children.Add(_vForm);
                _vFltWin.Height = 600;
                _vFltWin.Width = 920;
                _vForm.FloatingWindowHosted = _vFltWin;
                _vForm.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(_vFltWin);
                _vForm.SubmitClicked += new System.EventHandler(cw_SubmitClicked);
                _vFltWin.Show();

            }
        }

    }//pgTrucksSearch
}//HIT.Silverlight.Acc
