/*
 * Provides a driver search page over the GEN_DRIVERS table, with add and edit buttons that open a
 * driver form in a floating window. The constructor sets flow direction from the current language
 * and registers dg1 with LangPermSetting. It then asks for permissions asynchronously and keeps
 * the layout transparent until GetPerm_Completed applies them. Next it builds a SearchBasic over
 * dg1 from a column list and two filter textboxes, then starts the search. Add and edit both host
 * pgGenDrivers in a FloatingWindow1 added to FloatingWinHst, and that form's SubmitClicked rebinds
 * the search results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using System.Windows.Navigation;
using RENVAREX.Silverlight;
using RENVAREX.UI.Lng;
using System.ComponentModel;

using SilverFlow.Controls;
using RENVAREX.Reference.Silverlight.Views;
using SrchSearchVirualService = RENVAREX.Silverlight.SrchSearchVirualService;


namespace RENVAREX.Reference.Silverlight.Views.DriversCards
{
    public partial class pgGenDriversSearch : Page
    {
        public EventHandler OpenScreenFromMainProject;

        SearchBasic _SrchBsic;
        /// <summary>
        /// Forwards to the SearchBasic created in the constructor, so it works only once
        /// construction has finished.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return (System.Windows.Controls.ChildWindow)_SrchBsic.ChildWindowHosted; }
            set { _SrchBsic.ChildWindowHosted = value; }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _SrchBsic.FloatingWindowHosted; }
            set { _SrchBsic.FloatingWindowHosted = value; }
        }


        /// <summary>
        /// The host must assign this before add or edit is clicked, since both handlers call Add on
        /// it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        RENVAREXLaneguage _Lng;

        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Screen key handed to LangPermSetting when it looks up this page's language and
        /// permission settings.
        /// </summary>
        private string _ScreenPerm = "mnuQuDriversSearch";


        public pgGenDriversSearch()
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

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            // The handler is attached before GetPermAsync starts, so the completion event cannot
            // be missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed); // ask for screen lng perm
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed sets opacity back to 1, so controls
            // are not seen before permissions are applied.
            LayoutRoot.Opacity = 0;

            _SrchBsic = new SearchBasic(dg1); // automatic set columns from main screen dg1
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> SrchColumns = new List<SearchColumnInfo>();
            // DRIVER_ID and RowNo get zero width, so they are hidden but still in each row; the
            // edit button reads DRIVER_ID from its own row.
            SrchColumns.Add(new SearchColumnInfo { ColNameA = "DRIVER_ID", ColWidth = 0 });
            SrchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Column widths are copied from the matching filter textboxes.
            SrchColumns.Add(new SearchColumnInfo { ColNameA = "DRIVER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            SrchColumns.Add(new SearchColumnInfo
            {
                ColNameA = "DRIVER_NAME_A",
                ColNameE = "DRIVER_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = dspColumn2ToSearch.Width
            });

            // Each filter textbox is named after a result column before AddTextBoxToSearchLst
            // registers it. The name column follows the language: DRIVER_NAME_A for Arabic,
            // DRIVER_NAME_E for English. Any other language leaves that name unchanged.
            dspColumn1ToSearch.Name = "DRIVER_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "DRIVER_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "DRIVER_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            string OtherCond = string.Format(" AND {0} = {1}", "DRIVER_ID >", 0);
            _SrchBsic.SearchWhereOtherCondition = ToolsShare.Nvl(OtherCond, "");

            _SrchBsic.mySearchOneColumn("QUEUE", "GEN_DRIVERS", "DRIVER_ID", SrchColumns);

            lblFrmName.Content = "بطاقة السائق";
        }

        /// <summary>
        /// Runs when the asynchronous permission request finishes. It fills language-dependent
        /// controls, applies the screen's permission settings and then reveals the layout.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" clear the first-time flag; other search
            // completions are ignored here.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // When SearchBasic is set to close the form if one row is found, its Page_Load is
            // skipped.
            if (_SrchBsic.IsCloseFormIfOneRowFound)
                return;
            _SrchBsic.Page_Load();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 cw = new FloatingWindow1();
            // Id 0 opens the driver form for a new driver. Edit passes the clicked row's
            // DRIVER_ID instead.
            pgGenDrivers childWindow = new pgGenDrivers(0);
            cw.rootGrid.Children.Add(childWindow);
            cw.Width = 850;
            cw.Height = 600;
            childWindow.FloatingWindowHosted = cw;

            childWindow.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(cw);

            // When the form is submitted, the grid is rebound so a newly saved driver shows up in
            // the results.
            childWindow.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic dr = (RowDic)(((FrameworkElement)sender).DataContext);
            // Nvl turns a null DRIVER_ID into 0, so rows whose id is null, zero or negative open
            // no form.
            if (ToolsShare.Nvl(dr["DRIVER_ID"], 0m) > 0)
            {
                FloatingWindow1 cw = new FloatingWindow1();
                pgGenDrivers childWindow = new pgGenDrivers(ToolsShare.Nvl(dr["DRIVER_ID"], 0m));
                cw.rootGrid.Children.Add(childWindow);
                cw.Width = 850;
                cw.Height = 600;
                childWindow.FloatingWindowHosted = cw;

                childWindow.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(cw);

                // Edits use the same handler as adds, so saving an edited driver also refreshes
                // the grid.
                childWindow.SubmitClicked += cw_SubmitClicked;

                cw.Show();

            }
        }
    }
}
