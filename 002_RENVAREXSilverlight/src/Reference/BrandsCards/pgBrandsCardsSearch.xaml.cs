/*
 * Lists brands in a data grid and opens the brand dialog for adding or editing a record. The
 * constructor hands the grid to SearchBasic, defines its columns and two filter text boxes, and
 * starts the search on table BRANDS of INV_REF keyed by BRND_ID. Page_Loaded then runs the
 * search's load step. When a dialog reports a save or delete, cw_SubmitClicked calls Binding so
 * the grid is queried again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Reference.BrandsCards
{
    public partial class pgBrandsCardsSearch : Page
    {
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuInvBrandsCardsSearch";
        private SearchBasic _SrchBsic;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Both hosting properties pass straight through to SearchBasic, which holds the window
        /// references, and they rely on _SrchBsic having been created in the constructor.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }
        public ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }

        public pgBrandsCardsSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            //First Step - Start For Screen Lang & Perm
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //First Step - End For Screen Lang & Perm
            this.LayoutRoot.Opacity = 0;

            // Start - Add Dynamic Columns to DataGrid
            this._SrchBsic = new SearchBasic(this.dg1);

            // The completion handler is attached to the search service object owned by
            // SearchBasic, not to a client made here.
            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> _SearcColumnCustomize = new List<SearchColumnInfo>();
            // BRND_ID and RowNo get zero width yet stay in each row's data. dg1btnEdit_Click reads
            // BRND_ID from the row.
            _SearcColumnCustomize.Add(new SearchColumnInfo() { ColNameA = "BRND_ID", ColWidth = 0 });
            _SearcColumnCustomize.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            _SearcColumnCustomize.Add(new SearchColumnInfo() { ColNameA = "BRND_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.dspColumn1ToSearch.Width });
            // The name column carries both the Arabic and English column names and headers.
            _SearcColumnCustomize.Add(new SearchColumnInfo() { ColNameA = "BRND_NAME_A", ColNameE = "BRND_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.dspColumn2ToSearch.Width });

            // Each filter box is named after the column it searches. The second name follows the
            // current language so it matches the name column shown.
            this.dspColumn1ToSearch.Name = "BRND_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dspColumn2ToSearch.Name = "BRND_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dspColumn2ToSearch.Name = "BRND_NAME_E";
            }
            this._SrchBsic.AddTextBoxToSearchLst(this.dspColumn1ToSearch);
            this._SrchBsic.AddTextBoxToSearchLst(this.dspColumn2ToSearch);

            // Called only after the column list and both filter boxes are registered, since it is
            // given the column list.
            this._SrchBsic.mySearchOneColumn("INV_REF", "BRANDS", "BRND_ID", _SearcColumnCustomize, null);

        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            //Second Step - Start For Screen Lang & Perm
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only a completion tagged "Binding" is handled here: the first one clears
            // FlagFirstTime, and later ones and other tags change nothing.
            if (ToolsShare.Nvl(e.UserState,"") == "Binding")
            {
                if (this._SrchBsic.FlagFirstTime)
                {
                    this._SrchBsic.FlagFirstTime = false;
                }
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this._SrchBsic.Page_Load();
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            this._SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens an empty dialog, so saving it creates a new brand.
            pgBrandsCards cw = new pgBrandsCards(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic _DR = (RowDic)((FrameworkElement)sender).DataContext;
            // Rows without a positive BRND_ID open nothing.
            if (ToolsShare.Nvl(_DR["BRND_ID"], 0m) > 0)
            {
                pgBrandsCards cw = new pgBrandsCards(ToolsShare.Nvl(_DR["BRND_ID"], 0m));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
    }
}
