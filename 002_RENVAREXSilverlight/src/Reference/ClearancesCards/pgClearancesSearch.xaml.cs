/*
 * Lists clearance records in grid `dg1` through `SearchBasic`, filtered by two text boxes, and
 * opens a `pgClearances` dialog to add or edit a record. The constructor sets the layout
 * direction, registers the grid with `LangPermSetting`, and hides the layout until permissions
 * arrive. It then defines the grid columns, names the filter boxes after the columns they filter,
 * and sets up and loads the search. Add opens the dialog with id 0 and Edit opens it with the
 * row's `CLR_ID`. When the dialog raises `SubmitClicked`, `Binding()` refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Reference.ClearancesCards
{
    public partial class pgClearancesSearch : Page
    {
        #region 0- Vars
        public EventHandler OpenScreenFromMainProject;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuQuClearancesSearch";

        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private pgClearances cw;
        #endregion

        public pgClearancesSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            // Registers the grid so its headers are handled along with the other
            // language-dependent controls.
            _LangPermSetting.AddDG(dg1, "");

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept invisible until `GetPerm_Completed` has applied texts and permissions.
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(this.dg1);
            // Listens to the search service's completion through the `SearchBasic` helper's own
            // client.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
            // The id and row-number columns get zero width. The two visible columns take their
            // widths from the matching filter text boxes.
            Columns.Add(new SearchColumnInfo { ColNameA = "CLR_ID", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "CLR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            Columns.Add(new SearchColumnInfo { ColNameA = "CLR_NAME_A", ColNameE = "CLR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            // Each filter box is named after the column it filters. The name column follows the
            // language, so Arabic filters `CLR_NAME_A` and English filters `CLR_NAME_E`.
            dspColumn1ToSearch.Name = "CLR_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "CLR_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "CLR_NAME_E";
            }


            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            // Sets up the search with `CLR_ID` as the key column and the column list above, then
            // runs the first load.
            _SrchBsic.mySearchOneColumn("QUEUE", "CLEARANCES", "CLR_ID", Columns, null);
            _SrchBsic.Page_Load();
            lblFrmName.Content = "الشركات";
        }

        #region 1- Basic Functions
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Loads again when the page is loaded, unless `IsCloseFormIfOneRowFound` is set.
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }
        //-------------------------------------------------------
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Reacts only to completions tagged "Binding", clearing `FlagFirstTime` after the
            // first one.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }
        //-------------------------------------------------------
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        //-------------------------------------------------------
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        //-------------------------------------------------------
        private void dgbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's `DataContext` is the grid row. Rows whose `CLR_ID` is not above
            // 0 open nothing.
            RowDic row = (RowDic)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(row["CLR_ID"], 0M) > 0)
            {
                pgClearances cw = new pgClearances(ToolsShare.Nvl(row["CLR_ID"], 0M));
                cw.Height = 550;
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
        //-------------------------------------------------------
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // After the dialog saves or deletes, the grid is rebound so the change appears.
            _SrchBsic.Binding();
        }
        //-------------------------------------------------------
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens the dialog empty, for a new record.
            pgClearances cw = new pgClearances(0);
            cw.Height = 550;
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        #endregion
    }
}
