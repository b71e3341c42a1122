/*
 * Shows a search page that lists machines in dg1 through SearchBasic and opens pgMachine to add or
 * edit a machine. The constructor sets the flow direction from the current language, hides the
 * layout until permission data arrives, defines the grid columns and filter text boxes, and runs
 * the first search. Whenever an opened pgMachine raises SubmitClicked, the grid is rebound so the
 * saved or deleted machine is reflected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Reference.Silverlight.Views.Machine
{
    public partial class pgMachineSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;
        String _ScreenPerm = "mnuMachineSearch";

        public FloatingWindowHost FloatingWinHst;

        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        pgMachine cw;
        public pgMachineSearch()
        {
            InitializeComponent();

            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            // Arabic switches the layout to right-to-left; English sets left-to-right, and any
            // other language keeps the XAML setting.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed has applied the language texts and
            // permission settings and restored opacity to 1.
            this.LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new System.EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> culmnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // MCHN_ID and RowNo are loaded with zero width, so they are hidden; the edit button
            // still reads MCHN_ID from the row.
            culmnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MCHN_ID", ColWidth = 0 });
            culmnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // The visible columns take their widths from the matching filter text boxes.
            culmnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MCHN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            culmnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "MCHN_NAME_A", ColNameE = "MCHN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            // Each filter box is named after the column it filters, and the name box targets the
            // column for the current language.
            dspColumn1ToSearch.Name = "MCHN_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "MCHN_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "MCHN_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            _SrchBsic.mySearchOneColumn("INV_REF", "MACHINE", "MCHN_ID", culmnInfo, null);
            // Page_Load is called here and again from Page_Loaded, unless IsCloseFormIfOneRowFound
            // is set.
            _SrchBsic.Page_Load();

            this.lblFrmName.Content = "كرت اللآت";
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only a completion tagged "Binding" clears FlagFirstTime, and only the first time it
            // is set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
          if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        private void dgbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The edit button's DataContext is its grid row; any other context is ignored.
            RowDic rowDic = ((FrameworkElement)sender).DataContext as RowDic;
            if (rowDic == null)
            {
                return;
            }
            // A row without a positive MCHN_ID opens nothing.
            if ((ToolsShare.Nvl(rowDic["MCHN_ID"], 0m) > 0))
            {
                pgMachine cw = new pgMachine(ToolsShare.Nvl(rowDic["MCHN_ID"], 0m)) { Height = 250 };
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Re-runs the search so the grid shows the result of the save or delete.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 makes pgMachine fetch the highest number and propose the next one.
            pgMachine cw = new pgMachine(0) { Height = 250 };
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

    
    }
}
