/*
 * Searches airline records and lists the results in grid dg1, with buttons that open pgAirLines
 * dialogs to add or edit a record. The constructor sets text direction by language, requests
 * screen permissions asynchronously and keeps the page invisible until GetPerm_Completed reveals
 * it. It then registers the grid columns and two filter textboxes with SearchBasic, targeting the
 * AIR_LINES table keyed by AIR_LINE_ID, and calls Page_Load. Whenever an add or edit dialog raises
 * SubmitClicked, the search is rebound so the grid refreshes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Reference.AirLines
{
    public partial class pgAirLinesSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuAirLinesSearch";
        public pgAirLinesSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            this._SrchBsic = new SearchBasic(dg1);
            // The handler is attached before Page_Load so the first search result reaches
            // SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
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
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays transparent until GetPerm_Completed has applied language and
            // permission settings and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            var optStrGetSearchInf = new List<SearchColumnInfo>();
            // AIR_LINE_ID and RowNo are registered with width 0; only the number and name columns
            // take their widths from the filter textboxes.
            optStrGetSearchInf.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_ID", ColWidth = 0 });
            optStrGetSearchInf.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            optStrGetSearchInf.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.dspColumn1ToSearch.Width });
            optStrGetSearchInf.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_NAME_A", ColNameE = "AIR_LINE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.dspColumn2ToSearch.Width });
            // These names match the registered column names. The second name depends on the
            // language, so an English session filters on AIR_LINE_NAME_E. For any other language
            // the name set in XAML is kept.
            this.dspColumn1ToSearch.Name = "AIR_LINE_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dspColumn2ToSearch.Name = "AIR_LINE_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dspColumn2ToSearch.Name = "AIR_LINE_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(this.dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(this.dspColumn2ToSearch);
            _SrchBsic.mySearchOneColumn("TRM_REF", "AIR_LINES", "AIR_LINE_ID", optStrGetSearchInf, null);
            _SrchBsic.Page_Load();
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into "", so only a "Binding" result clears FlagFirstTime,
            // and only once.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Rebinding reruns the search so the grid shows what the dialog saved.
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0m opens the dialog for a new airline.
            pgAirLines cw = new pgAirLines(0m);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _SelectedItem = ((RowDic)((FrameworkElement)sender).DataContext);
            // A missing or null id falls back to 0m, so such rows open no editor.
            if (ToolsShare.Nvl(_SelectedItem["AIR_LINE_ID"], 0m) > 0m)
            {
                pgAirLines cw = new pgAirLines(ToolsShare.Nvl(_SelectedItem["AIR_LINE_ID"], 0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
    }
}
