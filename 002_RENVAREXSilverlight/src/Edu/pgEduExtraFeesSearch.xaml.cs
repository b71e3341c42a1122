/*
 * A search page that lists extra-fees records in dg1 through SearchBasic, against table EXTRA_FEES
 * of schema EDU keyed by EXTRA_FEES_ID. The layout stays invisible until LangPermSetting has
 * fetched permissions and applied language settings. The constructor defines the grid columns and
 * the two search boxes, whose names select the columns they filter. Add and Edit open
 * pgEduExtraFees, with id 0 for a new record or with the selected row's id. Its SubmitClicked
 * rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Browser;
using System.Windows.Navigation;
using System.ComponentModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduExtraFeesSearch : Page 
    {
        /// <summary>
        /// Screen key passed to LangPermSetting when fetching this page's permissions.
        /// </summary>
        private string _ScreenPerm = "mnuEduExtraFeesSearch";
        public EventHandler OpenScreenFromMainProject;

        private SearchBasic _SrchBsic;
        /// <summary>
        /// These pass straight through to _SrchBsic, which the constructor creates, so the host
        /// sets them on the search helper itself.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        public pgEduExtraFeesSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                    break;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot,_ScreenPerm);
            _LangPermSetting.AddDG(this.dg1,"");
           _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
           _LangPermSetting.GetPermAsync();

            // The page is hidden until GetPerm_Completed has applied language and permission
            // settings and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            // Id and row number have zero width; the id column must stay in the list because
            // dg1btnEdit_Click reads EXTRA_FEES_ID from the row.
            lstColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "EXTRA_FEES_ID",
                ColWidth = 0
            });            
            lstColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });            
            lstColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "EXTRA_FEES_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = dspColumn1ToSearch.Width
            });            
            // The name column carries both the Arabic and the English column name, alongside the
            // header text for each language.
            lstColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "EXTRA_FEES_NAME_A",
                ColNameE = "EXTRA_FEES_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = dspColumn2ToSearch.Width
            });
            // Each search box is named after the column it filters. The name box uses
            // EXTRA_FEES_NAME_A in Arabic and EXTRA_FEES_NAME_E in English; any other language
            // leaves its name unchanged.
            dspColumn1ToSearch.Name = "EXTRA_FEES_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "EXTRA_FEES_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "EXTRA_FEES_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            // Arguments are the schema, the table and the key column, followed by the column
            // definitions built above.
            _SrchBsic.mySearchOneColumn("EDU", "EXTRA_FEES","EXTRA_FEES_ID", lstColumns);
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only results tagged with the "Binding" user state clear FlagFirstTime; other search
            // results are ignored here.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Page_Load on the search helper is skipped when IsCloseFormIfOneRowFound is set.
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id zero puts pgEduExtraFees in new-record mode, where it proposes the next number.
            pgEduExtraFees cw = new pgEduExtraFees(decimal.Zero);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Re-running the search keeps the grid in step after a record is saved or deleted in
            // the child window.
            _SrchBsic.Binding();
        }
       
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Uses the row that holds the clicked Edit button, and the id column is
            // read by its database name.
            Utilities.RowDic _tRowObj = ((FrameworkElement)sender).DataContext as RowDic;
            if (_tRowObj == null) return;
            decimal vExtraFeesId = ToolsShare.Nvl(_tRowObj["EXTRA_FEES_ID"], decimal.Zero);

            // Rows whose id is missing or not positive open nothing.
            if (ToolsShare.Nvl(vExtraFeesId, decimal.Zero) > decimal.Zero)
            {
                pgEduExtraFees cw = new pgEduExtraFees(ToolsShare.Nvl(vExtraFeesId, decimal.Zero));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
    }
}
