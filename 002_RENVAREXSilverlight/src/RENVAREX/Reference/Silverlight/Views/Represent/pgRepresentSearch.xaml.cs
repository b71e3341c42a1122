/*
 * Search page for REPRESENT records, built on a SearchBasic helper that fills dg1. The constructor
 * sets the layout direction from CommonValues.Lng and hides LayoutRoot until the asynchronous
 * permission lookup completes. It then defines the grid columns and registers two text boxes whose
 * Name is the column each one filters. Page_Loaded starts the search. Add and Edit open
 * pgRepresent, and its SubmitClicked rebinds the grid so the changes show.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;



namespace RENVAREX.Reference.Silverlight.Views.Represent
{
    public partial class pgRepresentSearch : Page
    {
        #region "Properties"

        /// <summary>
        /// Public hook that this page's code never raises.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;

        private SearchBasic _SrchBsic;

        /// <summary>
        /// This and FloatingWindowHosted pass straight through to _SrchBsic, which the constructor
        /// creates.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;

        private RENVAREX.Silverlight.LangPermSetting _LangPermSetting;

        /// <summary>
        /// Permission key handed to LangPermSetting for this screen.
        /// </summary>
        private string _ScreenPerm = "mnuRepresentSearch";

        #endregion
        #region "Constructor"

        public pgRepresentSearch()
        {
            InitializeComponent();

            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            //-------------------------------------
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            // Runs asynchronously, so LayoutRoot stays invisible until GetPerm_Completed sets its
            // opacity back to 1.
            _LangPermSetting.GetPermAsync(); //Calling To First Function

            LayoutRoot.Opacity = 0;

            //-------------------------------------------------------

            this._SrchBsic = new SearchBasic(dg1);
            // Subscribed before mySearchOneColumn, so completions of the search it sets up reach
            // SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            List<SearchColumnInfo> _ListToAdd = new List<SearchColumnInfo>();
            // RSNT_ID and RowNo have width 0: they are carried in each row but not shown. Edit
            // reads RSNT_ID from the row.
            _ListToAdd.Add(new SearchColumnInfo() { ColNameA = "RSNT_ID", ColWidth = 0 });
            _ListToAdd.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });


            // Column widths are copied from the matching search text boxes so that headers line up
            // with their filters.
            _ListToAdd.Add(new SearchColumnInfo() { ColNameA = "RSNT_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            _ListToAdd.Add(new SearchColumnInfo() { ColNameA = "RSNT_NAME_A", ColNameE = "RSNT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });


            // A text box's Name must equal the column it filters. The name column follows the
            // language. For any language other than Arabic or English, the box keeps its XAML
            // name.
            dspColumn1ToSearch.Name = "RSNT_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "RSNT_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "RSNT_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // Builds " AND RSNT_ID  > 0", which excludes rows whose id is 0 or negative.
            string _str = String.Format(" AND {0} > {1}", "RSNT_ID ", 0);
            _SrchBsic.SearchWhereOtherCondition = ToolsShare.Nvl(_str, "");

            _SrchBsic.mySearchOneColumn("INV_REF", "REPRESENT", "RSNT_ID", _ListToAdd);

            // Sets a fixed Arabic title whatever _Lng is.
            lblFrmName.Content = "الوسيط";
        }
        #endregion
        #region "Private Methods"
        /// <summary>
        /// Applies language texts and permissions, and only then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" are handled. The first of these clears
            // FlagFirstTime, and any other completion does nothing.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (this._SrchBsic.FlagFirstTime == true)
                {
                    this._SrchBsic.FlagFirstTime = false;
                }
            }
        }
        #endregion
        #region "Page Events"
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {


            // Initial loading is skipped when IsCloseFormIfOneRowFound is set.
            if (!this._SrchBsic.IsCloseFormIfOneRowFound)
            {
                this._SrchBsic.Page_Load();
            }
        }
        #endregion

        #region "Control Events"
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 opens pgRepresent for a new record.
            pgRepresent frm = new pgRepresent(0m);
            frm.SubmitClicked += cw_SubmitClicked;
            frm.Show();
        }
        /// <summary>
        /// Shared by Add and Edit, so saving in either one refreshes dg1.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            this._SrchBsic.Binding();
        }
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The row is taken from the Edit button's own DataContext, not the grid's SelectedItem.
            RowDic _row = ((FrameworkElement)sender).DataContext as RowDic;

            // A row without a DataContext, or with a missing or non-positive id, opens nothing.
            if (_row != null && ToolsShare.Nvl(_row["RSNT_ID"], 0m) > 0m)
            {
                pgRepresent frm = new pgRepresent(ToolsShare.Nvl(_row["RSNT_ID"], 0m));
                frm.SubmitClicked += cw_SubmitClicked;
                frm.Show();
            }
        }
        #endregion

        /// <summary>
        /// Left empty, so navigation does nothing extra here.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

    }
}
