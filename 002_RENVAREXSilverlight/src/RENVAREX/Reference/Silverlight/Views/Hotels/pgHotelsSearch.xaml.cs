/*
 * Shows hotels in a searchable grid and opens pgHotels to add or edit one. The constructor starts
 * an asynchronous permission and language lookup for the screen and keeps the layout hidden until
 * GetPerm_Completed applies it. Meanwhile it sets up the SearchBasic helper with the result
 * columns and the two search boxes. Edit takes the hotel from the clicked row's data context and
 * add opens an empty form, and both rebind the grid when the child window reports a save.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Reference.Silverlight.Views.Hotels
{
    public partial class pgHotelsSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region New [ Data Members ...]

        SearchBasic _SrchBsic;
        /// <summary>
        /// Permission key passed to LangPermSetting for this screen.
        /// </summary>
        String _ScreenPerm = "mnuHotelsSearch";

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        #endregion [ Data Members ...]

        #region Constructors ...

        pgHotels cw;

        public pgHotelsSearch()
        {
            #region Language Settings ...

            _Lng = CommonValues.Lng;
            InitializeComponent();

            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                    break;
            }
            #endregion Language Settings ...

            #region Permission Settings ...

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The grid is registered with the permission settings before the lookup starts, so the
            // result is applied to it as well.
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion Permission Settings ...

            // Opacity 0 keeps the page invisible until GetPerm_Completed has applied the language
            // and permission settings.
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ColumnsList = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // The id and row number columns have zero width. The name column lists HOTEL_NAME_A as
            // ColNameA and HOTEL_NAME_E as ColNameE.
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "HOTEL_ID", ColWidth = 0 });
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "HOTEL_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "HOTEL_NAME_A", ColNameE = "HOTEL_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
            this.dspColumn1ToSearch.Name = "HOTEL_NUM";

            // The second search box takes the name column of the active language. With any other
            // language it keeps the name from the markup.
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    this.dspColumn2ToSearch.Name = "HOTEL_NAME_A";
                    break;
                case RENVAREXLaneguage.English:
                    this.dspColumn2ToSearch.Name = "HOTEL_NAME_E";
                    break;
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            _SrchBsic.mySearchOneColumn("TRM_REF", "HOTELS", "HOTEL_ID", ColumnsList);
            _SrchBsic.Page_Load();
        }

        /// <summary>
        /// Fills the language-dependent controls, applies the "HIDDEN" screen setting, and only
        /// then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls(); // it should be in each page
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Clears FlagFirstTime on the first reply tagged "Binding". No result count is shown on
        /// this page.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }
        #endregion [ Constructors ...]

        #region [ Events ...]

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion [ Events ...]

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic drv = (RowDic)((FrameworkElement)sender).DataContext;
            // A missing or zero id gives 0 through Nvl, and then no form opens. The row is the
            // one whose button was clicked, whatever row is selected.
            if (ToolsShare.Nvl(drv["HOTEL_ID"], (decimal)0) > decimal.Zero)
            {
                pgHotels cw = new pgHotels(ToolsShare.Nvl(drv["HOTEL_ID"], (decimal)0));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        /// <summary>
        /// Reloads the grid after any save from a child window opened by this page.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The window is kept in the cw field, while edit uses a local variable. Id 0 opens an
            // empty form for a new hotel.
            cw = new pgHotels(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();

        }
    }
}
