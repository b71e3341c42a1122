/*
 * Shows a search page that lists drivers in a grid through SearchBasic and opens the pgInvDrivers
 * dialog to add or edit one. The constructor sets the text direction from the current language and
 * starts the permission lookup while the layout is hidden. It then defines the grid columns,
 * registers two search boxes and loads the search. The Edit button in a row opens the dialog for
 * that row's id, and Add opens it with id 0. Whenever a dialog reports a save or delete, the grid
 * is bound again so it shows the change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Controls.Primitives;

using SilverFlow.Controls;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Reference.Silverlight.Views.InvDrivers
{
    public partial class pgInvDriversSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst= null;

        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuInvDriversSearch";
        public pgInvDriversSearch()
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

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            // SearchBasic drives the dg1 grid, and its search client's completion event is used
            // here to track the first binding.
            _SrchBsic = new SearchBasic(this.dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            
            // The id and RowNo columns have width 0, so they are carried but not seen. The name
            // column has both an Arabic and an English column name.
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo() { ColNameA = "INV_DRIVER_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            columns.Add(new SearchColumnInfo() { ColNameA = "INV_DRIVER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.dspColumn1ToSearch.Width });
            columns.Add(new SearchColumnInfo() { ColNameA = "INV_DRIVER_NAME_A", ColNameE = "INV_DRIVER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.dspColumn2ToSearch.Width });

            // Each search box is named after a grid column before it is registered. The name box
            // takes the Arabic or English column to match the current language.
            this.dspColumn1ToSearch.Name = "INV_DRIVER_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {this.dspColumn2ToSearch.Name = "INV_DRIVER_NAME_A";}
            else if (_Lng == RENVAREXLaneguage.English)
            {this.dspColumn2ToSearch.Name = "INV_DRIVER_NAME_E";}
            
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // The search is configured with the column list first, and Page_Load then starts the
            // page's search.
            _SrchBsic.mySearchOneColumn("TRM_REF", "INV_DRIVERS", "INV_DRIVER_ID", columns, null);
            _SrchBsic.Page_Load();
        }

        /// <summary>
        /// Reacts only to results tagged "Binding" and clears FlagFirstTime after the first such
        /// result.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The row is the one whose button was clicked, whatever row is selected; an id of
            // zero or less opens nothing.
            RowDic Rw = (RowDic)((FrameworkElement)sender).DataContext;
            if (ToolsShare.Nvl(Rw["INV_DRIVER_ID"], 0m) > 0)
            {
                pgInvDrivers CW = new pgInvDrivers(ToolsShare.Nvl(Rw["INV_DRIVER_ID"], 0m));
                CW.SubmitClicked += new EventHandler(cw_SubmitClicked);
                CW.Show();
            }
        }

        /// <summary>
        /// Runs after a dialog saves or deletes, and binds the grid again so it reflects the
        /// change.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 puts the dialog in add mode, where it proposes the next driver number.
            pgInvDrivers CW = new pgInvDrivers(0m);
            CW.SubmitClicked += new EventHandler(cw_SubmitClicked);
            CW.Show();
        }
    }
}
