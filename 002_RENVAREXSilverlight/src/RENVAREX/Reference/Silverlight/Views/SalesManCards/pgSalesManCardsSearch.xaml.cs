/*
 * Lists sales-man records in a searchable grid, with add, edit and visits buttons that open child
 * windows. The page stays invisible until the permission and language settings arrive
 * asynchronously. A SearchBasic helper drives the grid from a column list and four filter text
 * boxes. When any child window reports a submit, the grid is rebound so it shows the change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Reference.SalesManCards;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Reference.Silverlight.Views.SalesManCards
{
    public partial class pgSalesManCardsSearch : Page
    {
        /// <summary>
        /// Owns the grid's search state; both hosted-window properties below pass straight through
        /// to it.
        /// </summary>
        private SearchBasic _SrchBsic;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public System.Windows.Controls.ChildWindow ChildWindowHosted { get { return _SrchBsic.ChildWindowHosted; } set { _SrchBsic.ChildWindowHosted = value; } }
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get { return _SrchBsic.FloatingWindowHosted; } set { _SrchBsic.FloatingWindowHosted = value; } }

        private RENVAREXLaneguage _Lng;
        private RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key passed to LangPermSetting to look up this screen's rights.
        /// </summary>
        private string _ScreenPerm = "mnuSalesManCardsSearch";

        public pgSalesManCardsSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic) LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English) LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _LangPermSetting = new RENVAREX.Silverlight.LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed has applied language texts and permissions, so no
            // control shows before its permission setting is applied.
            this.LayoutRoot.Opacity = 0;


            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> searchOneColumn = new List<SearchColumnInfo>();
            // Width 0 keeps the id in each row without showing it; dg1btnEdit_Click reads it from
            // there.
            searchOneColumn.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
            searchOneColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            searchOneColumn.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NUM", ColHeaderA="الرقم", ColHeaderE="Number", ColWidth = dspColumn1ToSearch.Width });
            searchOneColumn.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });
            searchOneColumn.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_SYMB", ColHeaderA = "الرمز للترقيم", ColHeaderE = "SYMB", ColWidth = dspColumn3ToSearch.Width });
            searchOneColumn.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_DIGHIT_LEN", ColHeaderA = "عدد خانات الترقيم", ColHeaderE = "Dighit len", ColWidth = dspColumn4ToSearch.Width });


            // Each filter box is renamed to a column name from searchOneColumn, and the name
            // filter follows the UI language's name column.
            dspColumn1ToSearch.Name = "SALES_MAN_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) dspColumn2ToSearch.Name = "SALES_MAN_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English) dspColumn2ToSearch.Name = "SALES_MAN_NAME_E";
            dspColumn3ToSearch.Name = "SALES_MAN_SYMB";
            dspColumn4ToSearch.Name = "SALES_MAN_DIGHIT_LEN";

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn3ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn4ToSearch);


// Called only after all four filter boxes are registered and the column list is complete.
_SrchBsic.mySearchOneColumn("INV_REF", "SALES_MAN", "SALES_MAN_ID",searchOneColumn);
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }


        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Clears FlagFirstTime once the first result tagged "Binding" arrives, so the
            // first-time state covers only the initial load.
            if ((ToolsShare.Nvl(e.UserState, "").ToString() == "Binding") && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The initial load runs only when the helper is not set to close the form on a
            // single-row result.
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }

        /// <summary>
        /// Shared handler for every child window's submit: rebinding reloads the grid so added,
        /// edited or deleted rows show.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens the dialog in new-record mode, where it proposes the next number.
            pgSalesManCards addR = new pgSalesManCards(0m);
            addR.SubmitClicked += new EventHandler(cw_SubmitClicked);
			addR.Width = 610;
			addR.Height = 390;
            addR.Show();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic row = ((FrameworkElement)sender).DataContext as RowDic;
            // Only rows whose hidden SALES_MAN_ID is positive open the edit dialog; other rows are
            // ignored.
            if (row != null && ToolsShare.Nvl(row["SALES_MAN_ID"], 0m) > 0)
            {
                pgSalesManCards addR = new pgSalesManCards(ToolsShare.Nvl(row["SALES_MAN_ID"], 0m));
                addR.FloatingWinHst = FloatingWinHst;
				addR.Width = 610;
				addR.Height = 390;
                addR.SubmitClicked += new EventHandler(cw_SubmitClicked);
                addR.Show();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Hosts a visits page in a new floating window on FloatingWinHst, which must be assigned
        /// before this runs. The window is kept in a field so pg_SubmitClicked can close it.
        /// </summary>
        private void SalesManVisits_Click(object sender, RoutedEventArgs e)
        {
            pgSalesManVisits x = new pgSalesManVisits();
            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgSalesManVisits xx = new pgSalesManVisits();
            window.rootGrid.Children.Add(xx);
            window.Width = 710;
            window.Height = 500;
            xx.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            xx.SubmitClicked += new EventHandler(pg_SubmitClicked);
            window.Show();
        }

        #region WindowPop


        /// <summary>
        /// Replaced on each visits click, so pg_SubmitClicked closes the most recently opened
        /// visits window.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 window;

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
            window.Close();
        }

        #endregion WindowPop


    }
}
