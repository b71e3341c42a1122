/*
 * Shows two grids of AccAgentHouseKeeper rows taken from an outer collection: inner list 0 feeds
 * dg1 and the lblAgent count, and inner list 1 feeds dg2 and the lblHouseKeeper count. The
 * constructor sets text direction and the visible name column for the language, binds both grids
 * and starts an async permission load, keeping the page invisible until that load completes. The
 * row buttons pack one row's account number, name and date range into a dictionary and raise
 * OpenScreenFromMainProject. Refresh reloads both lists from the WCF service, and the print
 * buttons post a form to a report page.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;
using RENVAREX.Silverlight.AccAccountsExpensesService;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgHKDetailAccounts : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #region " Variables "

        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm = "mnuHKDetailAccounts";
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Stays 0 until the matching tab first gets focus, then becomes 1, so FillLanuagesControls
        /// runs only on that first focus. _IsUpdatedTab2 works the same way for tab2.
        /// </summary>
        private int _IsUpdatedTab1;
        private int _IsUpdatedTab2;

        /// <summary>
        /// Raised with the argument Dictionary&lt;string, string&gt; as the sender, not the page,
        /// so handlers must read the sender as that dictionary.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// The constructor and refresh index [0] and [1], so the outer collection must hold at
        /// least two inner lists or those lines throw.
        /// </summary>
        private ObservableCollection<ObservableCollection<AccAgentHouseKeeper>> _ObsAccAgentHouseKeeper;
        #endregion

        #region " Constractors "
        public pgHKDetailAccounts(ObservableCollection<ObservableCollection<AccAgentHouseKeeper>> obsAccAgentHouseKeeper)
        {
            _ObsAccAgentHouseKeeper = obsAccAgentHouseKeeper;
            this.InitializeComponent();

            _Lng = CommonValues.Lng;

            // With any language other than Arabic or English neither branch runs, and the name
            // columns keep the visibility set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                tabControl1.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                tabControl1.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = System.Windows.Visibility.Visible;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.AddDG(dg2);

            // The completion handler is attached before GetPermAsync starts, so the completion
            // event cannot fire before anything listens for it.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The save button stays hidden until btnSetting_Click shows it.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            //********Events
            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(this.btnScreenSetting_Click);
            //********Combox
            this.cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            // Insertion order fixes the indexes: 0 is CurrentSetting and 1 is OriginalSetting.
            // btnScreenSetting_Click passes that index to SaveScreenSetting.
            this.cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            //********TextBlocks
            this.txbScreenSetting.Text = RENVAREXMessages.Save;
            //********ComboBox
            this.cmbScreenSetting.SelectedIndex = 0;

            //must run after set _LangPermSetting = new LangPermSetting
            LayoutRoot.Opacity = 0;

            // Grids Data
            dg1.ItemsSource = _ObsAccAgentHouseKeeper[0];
            dg2.ItemsSource = _ObsAccAgentHouseKeeper[1];

            // Grids Header
            lblAgent.Content = _ObsAccAgentHouseKeeper[0].Count();
            lblHouseKeeper.Content = _ObsAccAgentHouseKeeper[1].Count();
        }
        #endregion

        #region Page Events
        /// <summary>
        /// Lays out both tabs, fills language texts, loads screen settings and applies the "HIDDEN"
        /// log permission, then restores the opacity that the constructor set to 0. e.Error is not
        /// examined, so the page is shown whatever the outcome.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            tab1.UpdateLayout();
            tab2.UpdateLayout();
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }


        #endregion

        #region Screen Setting
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // The selected combo index is passed through Nvl with 0 as its default. Index 0 is the
            // current setting, given the order in which the items were added.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion   

        /// <summary>
        /// GotFocus can fire many times, and the flag limits the refill to the first time.
        /// GetPerm_Completed does not set the flag, so the first focus still refills once more.
        /// </summary>
        private void Tab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                tab1.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab1 = 1;
            }
        }

        private void Tab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                tab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #region " Grid Buttons Events "

        /// <summary>
        /// Uses the selected row item, whatever the grid's sort, or row 0 of the list when nothing
        /// is selected. An empty list still throws on the index. The name passed matches the name
        /// column visible for the language.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            RENVAREX.Silverlight.Controls.FloatingWindow1 MyFloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            Dictionary<string, string> arg = new Dictionary<string, string>();
            AccAgentHouseKeeper row2 = (dg2.SelectedItem as AccAgentHouseKeeper) ?? _ObsAccAgentHouseKeeper[1][0];
            arg.Add("AccNum", ToolsShare.Nvl(row2.Acc_Num, ""));
            arg.Add("AccName", (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(row2.Acc_Name_A, "") : ToolsShare.Nvl(row2.Acc_Name_E, ""));
            arg.Add("VchrDateFrom", ToolsShare.Nvl(row2.From_Date, ""));
            arg.Add("VchrDateTo", ToolsShare.Nvl(row2.To_Date, ""));

            if (OpenScreenFromMainProject != null)
            {
                // Handlers receive the dictionary with keys AccNum, AccName, VchrDateFrom and
                // VchrDateTo.
                OpenScreenFromMainProject(arg, new EventArgs());
            }
        }

        /// <summary>
        /// Mirrors dg2btnEditDGRow_Click on inner list 0. It falls back to row 0 of that list when
        /// dg1 has no selection, and it throws when that list is empty.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            RENVAREX.Silverlight.Controls.FloatingWindow1 MyFloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            Dictionary<string, string> arg = new Dictionary<string, string>();
            AccAgentHouseKeeper row1 = (dg1.SelectedItem as AccAgentHouseKeeper) ?? _ObsAccAgentHouseKeeper[0][0];
            arg.Add("AccNum", ToolsShare.Nvl(row1.Acc_Num, ""));
            arg.Add("AccName", (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(row1.Acc_Name_A, "") : ToolsShare.Nvl(row1.Acc_Name_E, ""));
            arg.Add("VchrDateFrom", ToolsShare.Nvl(row1.From_Date, ""));
            arg.Add("VchrDateTo", ToolsShare.Nvl(row1.To_Date, ""));

            if (OpenScreenFromMainProject != null)
            {
                OpenScreenFromMainProject(arg, new EventArgs());
            }
        }
        #endregion

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // A new client is created on each click, and its handler is subscribed before the call
            // starts. The busy indicator stays on until GetAgentHouseKeeperAcc_Completed clears it
            // on each of its exits.
            svcAccountsExpensesClient client = RenvarexWcfFactory.Create<svcAccountsExpensesClient>();
            client.GetAgentHouseKeeperAccCompleted += new EventHandler<GetAgentHouseKeeperAccCompletedEventArgs>(GetAgentHouseKeeperAcc_Completed);
            client.GetAgentHouseKeeperAccAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void GetAgentHouseKeeperAcc_Completed(object sender, GetAgentHouseKeeperAccCompletedEventArgs e)
        {
            try
            {
                // Only the first inner list is checked for an error entity. Any result other than
                // "CONTINUE" is shown to the user, and the grids keep their current rows.
                string retStr = Tools.IsErrorEntity<ObservableCollection<AccAgentHouseKeeper>>(e.Result.FirstOrDefault());
                if (retStr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(retStr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // The busy indicator is cleared before rethrowing so the page does not stay
                // locked. Reading e.Result on a failed call throws, so such a failure ends up
                // here.
                throw;
            }

            if (e.Result.Count > 0)
            {
                // The grids are replaced only when at least one of the first two lists has rows.
                // If both come back empty, the old rows stay on screen. Reading e.Result[1]
                // requires a second inner list: a result holding one list of 3 rows passes the
                // Count > 0 test and then throws on the index.
                if (e.Result[0].Count > 0 || e.Result[1].Count > 0)
                {
                    // Clear empties the old outer collection itself. When that is the collection
                    // passed to the constructor, any caller still holding it sees it emptied.
                    _ObsAccAgentHouseKeeper.Clear();
                    _ObsAccAgentHouseKeeper = null;
                    _ObsAccAgentHouseKeeper = e.Result;
                    dg1.ItemsSource = _ObsAccAgentHouseKeeper[0];
                    dg2.ItemsSource = _ObsAccAgentHouseKeeper[1];

                    // Grids Header
                    lblAgent.Content = _ObsAccAgentHouseKeeper[0].Count();
                    lblHouseKeeper.Content = _ObsAccAgentHouseKeeper[1].Count();
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnPrintClient_Click(object sender, RoutedEventArgs e)
        {
            Print("client");
        }

        private void btnPrintLaborer_Click(object sender, RoutedEventArgs e)
        {
            Print("laborer");
        }

        private void Print(string type)
        {
            // DateTime.Now.Ticks gives each print request a distinct URL. AppFolder comes from the
            // Silverlight host's init parameters.
            StringBuilder urlRepString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            urlRepString.AppendFormat("{0}={1}&", "RepScreen", "pgHKDetailAccounts");
            // Each pair is written with a trailing '&', so the finished query string ends in '&'.
            // Type is "client" or "laborer", depending on which button was clicked.
            urlRepString.AppendFormat("{0}={1}&", "Type", ToolsShare.Nvl(type, ""));
            HtmlDocument htmlDoc = HtmlPage.Document;
            HtmlElement bodyElement = htmlDoc.Body;
            // The form carries no fields, and every parameter travels in the action's query
            // string. Target _blank opens the report in a new browser window.
            HtmlElement formElement = htmlDoc.CreateElement("form");
            formElement.SetAttribute("action", urlRepString.ToString());
            formElement.SetAttribute("method", "POST");
            formElement.SetAttribute("target", "_blank");
            bodyElement.AppendChild(formElement);

            urlRepString.Clear();
            formElement.Invoke("submit");
            // The form is removed right after submit so repeated prints do not pile up forms in
            // the page body.
            formElement.Parent.RemoveChild(formElement);
        }
    }
}
