/*
 * Search page that lists banks, or sub-banks when it is built with type "SUB" in any letter case,
 * in grid dg1 through SearchBasic. The constructor picks the table, key column, result columns,
 * screen permission key and search text boxes for that type. It then starts the language and
 * permission request with the layout hidden, and calls Page_Load last. Add and the grid's edit
 * button open a pgBanks dialog for the same type, and that dialog's SubmitClicked event reruns the
 * search so the grid shows the change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Reference.Banks
{
    public partial class pgBanksSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Runs the searches for dg1 and owns the search service client whose completion event is
        /// handled below.
        /// </summary>
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Normalised by Tools.Nvl in the constructor, so the ToUpper calls never see null.
        /// </summary>
        private String _Type;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Replaced by the sub-bank key in the SUB branch; this must happen before LangPermSetting
        /// is built, which reads it.
        /// </summary>
        private String _ScreenPerm = "mnuBanksSearch";

        public pgBanksSearch(string type)
        {
            InitializeComponent();

            // Setup the page.
            this._Lng = CommonValues.Lng;

            _Type = Tools.Nvl(type, "");


            _SrchBsic = new SearchBasic(dg1);
            // Set The Call Back Funcations.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> colFilter = new List<SearchColumnInfo>();

            // ToUpper makes the test case-insensitive: "sub" or "Sub" selects sub-banks, and
            // anything else, including an empty type, selects banks.
            if (_Type.ToUpper() == "SUB")
            {
                this._ScreenPerm = "mnuBanksSubSearch";

                // The key and RowNo columns get zero width, so they are not visible;
                // dg1btnEdit_Click still reads the key from the row.
                colFilter.Add(new SearchColumnInfo() { ColNameA = "BANK_SUB_ID", ColWidth = 0 });
                colFilter.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
                // Result column widths follow the search text box widths, so each column lines up
                // with its filter box.
                colFilter.Add(new SearchColumnInfo() { ColNameA = "BANK_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
                colFilter.Add(new SearchColumnInfo() { ColNameA = "BANK_SUB_NAME_A", ColNameE = "BANK_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
                // Each text box is renamed to the column it filters before it is registered with
                // AddTextBoxToSearchLst.
                this.dspColumn1ToSearch.Name = "BANK_SUB_NUM";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    // The name filter targets the name column in the user's language, matching the
                    // column shown for that language.
                    dspColumn2ToSearch.Name = "BANK_SUB_NAME_A";
                    this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dspColumn2ToSearch.Name = "BANK_SUB_NAME_E";
                    this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                }

                _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
                _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

                // Configures the search on BANKS_SUB, keyed by BANK_SUB_ID, with the columns
                // listed above.
                _SrchBsic.mySearchOneColumn("GEN_REF", "BANKS_SUB", "BANK_SUB_ID", colFilter);
            }
            else
            {
                // Columns of the Search Result
                colFilter.Add(new SearchColumnInfo() { ColNameA = "BANK_ID", ColWidth = 0 });
                colFilter.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
                colFilter.Add(new SearchColumnInfo() { ColNameA = "BANK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
                colFilter.Add(new SearchColumnInfo() { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
                this.dspColumn1ToSearch.Name = "BANK_NUM";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dspColumn2ToSearch.Name = "BANK_NAME_A";
                    this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dspColumn2ToSearch.Name = "BANK_NAME_E";
                    this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                }

                _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
                _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

                _SrchBsic.mySearchOneColumn("GEN_REF", "BANKS", "BANK_ID", colFilter);
            }

            // Built after the type branch so that it uses the chosen screen key.
            _LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // Called last, after the search columns, text boxes and handlers are all in place.
            _SrchBsic.Page_Load();
        }

        private void GetPerm_Completed(object sender,System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only the first completion tagged "Binding" clears FlagFirstTime; later completions
            // change nothing here.
            if (Tools.Nvl(e.UserState,"") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Runs the search again so that an added or edited bank appears in the grid.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 makes pgBanks open empty for a new record.
            pgBanks cw = new pgBanks(0, Tools.Nvl(_Type,""));
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);

            if (_Type.ToUpper() == "SUB")
            {
                cw.Height = 300.0;
            }

            cw.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Each grid row's button has that row's RowDic as its DataContext.
            RowDic myRw = (RowDic)((FrameworkElement)sender).DataContext;

            if (_Type.ToUpper() == "SUB")
            {
                // Rows whose id is missing or not positive open nothing.
                if (Tools.Nvl(myRw["BANK_SUB_ID"], 0.0M) > 0)
                {
                    pgBanks cw = new pgBanks(Tools.Nvl(myRw["BANK_SUB_ID"], 0.0M), "SUB");
                    cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                    cw.Height = 300.0;
                    cw.Show();
                }
            }
            else
            {
                if (Tools.Nvl(myRw["BANK_ID"], 0.0M) > 0)
                {
                    pgBanks cw = new pgBanks(Tools.Nvl(myRw["BANK_ID"], 0.0M), "");
                    cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                    cw.Show();
                }
            }
        }
    }
}
