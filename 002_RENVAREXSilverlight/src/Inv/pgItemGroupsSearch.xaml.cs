/*
 * Lists item groups in the dg1 grid through SearchBasic, using two filter text boxes for number
 * and name. The Add, Edit and Details buttons each open a floating window holding pgItemGroups or
 * pgItemGroupsDetails. Each window's Closed event clears the busy indicator and rebinds the grid,
 * so changes show once the window closes. Permissions and captions are loaded the same way as on
 * the edit page, with the page hidden until they arrive.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.ComponentModel;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemGroupsSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Wraps dg1; its search service raises SearchTableCompleted for every search it runs.
        /// </summary>
        private Utilities.SearchBasic _SrchBsic;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuItemGroupsSearch";

        public pgItemGroupsSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The grid is registered alongside the layout root before permissions are requested.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            _SrchBsic = new Utilities.SearchBasic(dg1);
            // Subscribed before Page_Load so that the first search's completion is also handled.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new System.EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> SearchColumnLst = new List<SearchColumnInfo>();
            // The id and row number columns have zero width: they stay in each row's data, where
            // the edit and details buttons read ITM_GRP_ID, but take no space.
            SearchColumnLst.Add(new SearchColumnInfo { ColNameA = "ITM_GRP_ID", ColWidth = 0 });
            SearchColumnLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SearchColumnLst.Add(new SearchColumnInfo { ColNameA = "ITM_GRP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            SearchColumnLst.Add(new SearchColumnInfo { ColNameA = "ITM_GRP_NAME_A", ColNameE = "ITM_GRP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
            dspColumn1ToSearch.Name = "ITM_GRP_NUM"; //Which Column For Default Sorting
            // Each filter text box is named after its column; the name box follows the language,
            // so Arabic searches use ITM_GRP_NAME_A.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "ITM_GRP_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "ITM_GRP_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // Called only after all columns and filter text boxes are registered, with ITM_GRP_ID
            // given as the key column.
            _SrchBsic.mySearchOneColumn("ITM", "GROUPS", "ITM_GRP_ID", SearchColumnLst, null);

            _SrchBsic.Page_Load();
        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" are handled here; the first one clears
            // FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Each grid row's DataContext is a RowDic; rows without a positive ITM_GRP_ID open
            // nothing.
            RowDic ColLst = ((FrameworkElement)sender).DataContext as RowDic;
            if (ColLst != null && ToolsShare.Nvl(ColLst["ITM_GRP_ID"], (decimal)0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                Controls.FloatingWindow1 fw = new Controls.FloatingWindow1();
                pgItemGroups pg = new pgItemGroups(ToolsShare.Nvl(ColLst["ITM_GRP_ID"], (decimal)0));
                fw.Closed += new System.EventHandler(pg_SubmitClicked);
                fw.rootGrid.Children.Add(pg);
                fw.Width = 570;
                fw.Height = 270;
                // Must be set before Show, because pgItemGroups closes itself through this window.
                pg.FloatingWindowHosted = fw;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(fw);
                fw.Show();
            }
        }
        /// <summary>
        /// Closed handler shared by all three windows. It runs on any close, including Cancel,
        /// clearing the busy indicator set when the window opened and refreshing the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Controls.FloatingWindow1 fw = new Controls.FloatingWindow1();
            // Id 0 makes the edit page fetch the highest number and propose the next one.
            pgItemGroups pg = new pgItemGroups(0);
            fw.Closed += new System.EventHandler(pg_SubmitClicked);
            fw.rootGrid.Children.Add(pg);
            fw.Width = 570;
            fw.Height = 270;
            pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw);
            fw.Show();

        }

        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic ColLst = ((FrameworkElement)sender).DataContext as RowDic;
            if (ColLst != null && ToolsShare.Nvl(ColLst["ITM_GRP_ID"], (decimal)0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                Controls.FloatingWindow1 fw = new Controls.FloatingWindow1();
                pgItemGroupsDetails pg = new pgItemGroupsDetails(ToolsShare.Nvl(ColLst["ITM_GRP_ID"], (decimal)0));
                fw.Closed += new System.EventHandler(pg_SubmitClicked);
                fw.rootGrid.Children.Add(pg);
                // The details window is larger, 660 by 360, against 570 by 270 for the edit
                // windows.
                fw.Width = 660;
                fw.Height = 360;
                pg.FloatingWindowHosted = fw;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(fw);
                fw.Show();
            }
        }
    }
}
