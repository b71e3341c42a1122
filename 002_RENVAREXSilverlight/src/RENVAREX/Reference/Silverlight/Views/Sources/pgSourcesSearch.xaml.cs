/*
 * Search page for source records. It sets the layout direction from the shared language and hides
 * the layout until screen permissions load asynchronously. It then sets up a SearchBasic helper
 * over grid dg1 with four columns and two filter text boxes, using the names TRM_REF, SOURCES and
 * SOURCE_ID. Edit and Add open a pgSources window with the selected SOURCE_ID or 0, and a submit
 * in that window re-runs the search to refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
namespace RENVAREX.Reference.Silverlight.Views.Sources
{
    public partial class pgSourcesSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private string _ScreenPerm = "mnuSourcesSearch";
        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;
        private pgSources cw;
        public pgSourcesSearch()
        {
            InitializeComponent();
            //Creat Lang Setting ---
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Opacity 0 keeps the controls invisible until GetPerm_Completed sets it back to 1,
            // once language texts and permission settings have been applied.
            this.LayoutRoot.Opacity = 0;




            _SrchBsic = new SearchBasic(this.dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(this.SearchTable_Completed);
            List<SearchColumnInfo> colSrch = new List<SearchColumnInfo>();
            // SOURCE_ID and RowNo have zero width, so they travel in each row without being shown;
            // gbtnEdit_Click reads SOURCE_ID from the row.
            colSrch.Add(new SearchColumnInfo { ColNameA = "SOURCE_ID", ColWidth = 0 });
            colSrch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth =0 });
            colSrch.Add(new SearchColumnInfo { ColNameA = "SOURCE_NUM",  ColHeaderA = "الرقم",    ColHeaderE = "Number", ColWidth = this.dspColumn1ToSearch.Width });
            colSrch.Add(new SearchColumnInfo { ColNameA = "SOURCE_NAME_A", ColNameE = "SOURCE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.dspColumn2ToSearch.Width });
      

            // Each filter box is named after the column it filters.
            this.dspColumn1ToSearch.Name = "SOURCE_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.dspColumn2ToSearch.Name = "SOURCE_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                this.dspColumn2ToSearch.Name = "SOURCE_NAME_A";


            _SrchBsic.AddTextBoxToSearchLst(this.dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(this.dspColumn2ToSearch);



            _SrchBsic.mySearchOneColumn("TRM_REF", "SOURCES", "SOURCE_ID", colSrch,  null);
            // Called only after the columns and filter boxes above have been registered with the
            // helper.
            _SrchBsic.Page_Load();

        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
           
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
      
       
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {

            // Only a result tagged "Binding" that arrives while FlagFirstTime is still set clears
            // the flag; any other result leaves it unchanged.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = ((FrameworkElement)sender).DataContext as RowDic;
            // Nvl turns a missing SOURCE_ID into 0, so a row without a positive id opens nothing.
            if (row != null && ToolsShare.Nvl(row["SOURCE_ID"], 0M) > 0)
            {
                // This local cw hides the field of the same name, so the field only ever holds the
                // window opened by btnAdd_Click.
                pgSources cw = new pgSources(ToolsShare.Nvl(row["SOURCE_ID"], 0M));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }

        }
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Binding re-runs the search, so changes submitted in the pgSources window appear in
            // the grid.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Passes 0 where Edit passes a positive SOURCE_ID.
            cw = new pgSources(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
    }
}
