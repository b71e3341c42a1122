/*
 * Shows the detail entries of one account for a date range in a grid, loaded from the report table
 * WCF service. The constructor reads the account and dates from the query dictionary and keeps the
 * page hidden until language and permission settings arrive asynchronously. It also formats the
 * date and amount columns and starts the first service call. btnRefresh_Click repeats that call
 * with whatever the fields hold at that moment. Both calls feed
 * GetStatementOfDetailAccountsQuery_Completed, which binds the result to the grid and clears the
 * busy indicator. The date pickers' LostFocus handlers pull dates that fall outside the allowed
 * edit period back to the default dates.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Silverlight.RefReportTableService;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Search
{
    public partial class pgStatementOfDetailAccountsQuery : Page
    {
        #region Public
        public bool? DialogResult { get; set; }
        #endregion

        #region Private
        private bool _FirstTime = true;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #endregion
        /// <summary>
        /// Holds the last non-null result bound to the grid.
        /// </summary>
        ObservableCollection<StatementOfDetailAccountsQuery> _Obs;

        #region Constructors
        public pgStatementOfDetailAccountsQuery(Dictionary<string, string> dicQuery)
        {
            InitializeComponent();

            //==================================================================================
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            // The save button stays hidden until btnSetting is clicked; btnScreenSetting_Click
            // saves the setting and hides the button again.
            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            _Lng = CommonValues.Lng;

            // Arabic lays the page out right to left and English left to right; any other language
            // keeps the XAML flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            #region Permissions
            // The layout stays invisible until GetPerm_Completed restores its opacity, so controls
            // are not seen before their language and permission settings are applied. The
            // completion handler is attached before GetPermAsync starts, so the completion cannot
            // be missed.
            this.LayoutRoot.Opacity = 0;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            this._LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            //==================================================================================
            _Obs = new ObservableCollection<StatementOfDetailAccountsQuery>();
            this.spControl.Visibility = System.Windows.Visibility.Collapsed;
            #region GetValueFromDictionary
            // Each key is optional; a missing key leaves its field at the XAML default, and a null
            // dictionary throws at the first ContainsKey.
            if (dicQuery.ContainsKey("AccNum"))
                this.txtAccNum.Text = dicQuery["AccNum"];
            if (dicQuery.ContainsKey("AccName"))
                this.txtAccName.Text = dicQuery["AccName"];
            // Stored dates pass through Char_To_Date for display, and Nvl turns a null result into
            // an empty string.
            if (dicQuery.ContainsKey("VchrDateFrom"))
                this.dtpVchrDateFrom.Text = ToolsShare.Nvl(Tools.Char_To_Date(dicQuery["VchrDateFrom"]), "");
            if (dicQuery.ContainsKey("VchrDateTo"))
                this.dtpVchrDateTo.Text = ToolsShare.Nvl(Tools.Char_To_Date(dicQuery["VchrDateTo"]), "");
            #endregion

            #region Column Converting
            // VchrDate Date Custom Format
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> dtCnv
                = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery>();
            // The replacement binding has no Path, so the converter receives the whole row object
            // and the parameter Vchr_Date names the field it formats; OneWay keeps edits from
            // flowing back.
            this.dg1txtVchrDate = Tools.GetColFromColName(dg1, "dg1txtVchrDate") as DataGridTextColumn;
            dg1txtVchrDate.Binding = new Binding() { Converter = dtCnv, ConverterParameter = "Vchr_Date", Mode = System.Windows.Data.BindingMode.OneWay };


            #region Set NumberFormat in Columns
            // The four amount columns keep their XAML bindings and only gain
            // CommonValues.DigitFormat as their string format.
            this.dg1txtVchrdDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;
            this.dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;
            this.dg1txtDebitBalance = Tools.GetColFromColName(dg1, "dg1txtDebitBalance") as DataGridTextColumn;
            dg1txtDebitBalance.Binding.StringFormat = CommonValues.DigitFormat;
            this.dg1txtCreditBalance = Tools.GetColFromColName(dg1, "dg1txtCreditBalance") as DataGridTextColumn;
            dg1txtCreditBalance.Binding.StringFormat = CommonValues.DigitFormat;
            #endregion

            #endregion
          
            #region WCF calling

            // The busy indicator stays on until the completion handler runs. The request sends the
            // account number (empty if null), both dates converted by Date_To_Char, and the fixed
            // values #DET_SCREEN, 0 and 0 for the remaining arguments; btnRefresh_Click sends the
            // same request.
            MybusyIndicator.IsBusy = true;
            svcReportTableClient WcfRate = RenvarexWcfFactory.Create<svcReportTableClient>();
            WcfRate.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
            WcfRate.GetStatementOfDetailAccountsQueryAsync(new RepStatementOfDetailAccountsArg() { AccNumFrom = ToolsShare.Nvl(txtAccNum.Text, ""), FromDate = ToolsShare.Date_To_Char(dtpVchrDateFrom.Text), ToDate = ToolsShare.Date_To_Char(dtpVchrDateTo.Text), CostCenterOrderKey = "#DET_SCREEN", CurrencyId = "0", AddItemsDetToNote = "0" });
            #endregion
        }
        #endregion

        #region "Permissions"
        /// <summary>
        /// Runs once permissions arrive: it applies the language texts, loads the saved screen
        /// setting and applies the HIDDEN permission setting, and only then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        #endregion
        #region Events

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the combo's selected index, with Nvl supplying 0 as the fallback, then hides
            // the save button again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// A null result leaves the grid's previous rows in place. When the call failed, reading
        /// e.Result raises the service error and the catch rethrows it, so the busy indicator is
        /// turned off only when reading the result does not throw.
        /// </summary>
        private void GetStatementOfDetailAccountsQuery_Completed(object sender, GetStatementOfDetailAccountsQueryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _Obs = new ObservableCollection<StatementOfDetailAccountsQuery>();
                    _Obs = e.Result;
                    this.dg1.ItemsSource = _Obs;
                }
            }
            catch (Exception)
            {
                throw;
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Each refresh creates a new client and attaches the handler to it, so handlers do not
        /// pile up on one client; overlapping refreshes can finish in any order, and the last one
        /// to complete fills the grid.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            svcReportTableClient WcfRate = RenvarexWcfFactory.Create<svcReportTableClient>();
            WcfRate.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
            WcfRate.GetStatementOfDetailAccountsQueryAsync(new RepStatementOfDetailAccountsArg() { AccNumFrom = ToolsShare.Nvl(txtAccNum.Text, ""), FromDate = ToolsShare.Date_To_Char(dtpVchrDateFrom.Text), ToDate = ToolsShare.Date_To_Char(dtpVchrDateTo.Text), CostCenterOrderKey = "#DET_SCREEN", CurrencyId = "0", AddItemsDetToNote = "0" });
        }

        #region Date Checking
        /// <summary>
        /// A bound that Nvl turns into 0 disables that side of the check. For example, with bounds
        /// 100 and 200, a date that converts to 250 is above 200. The message then shows only if
        /// ShowMessageDateOutOfPeriodInReports is 1, and the field resets to CommonValues.FromDate.
        /// </summary>
        private void dtpVchrDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 &&
                ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDateFrom.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
                || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDateFrom.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                dtpVchrDateFrom.Text = Tools.Char_To_Date(CommonValues.FromDate);
                return;
            }
        }

        /// <summary>
        /// Uses the same edit-period check as the From date, but an out-of-range value resets to
        /// CommonValues.ToDate; the grid is not reloaded until the next refresh.
        /// </summary>
        private void dtpVchrDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 &&
                ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDateTo.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
                || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDateTo.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                dtpVchrDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
                return;
            }
        }
        #endregion

    }
}
