/*
 * Shows either a trial balance or a statement of main accounts for a date range and an account
 * range, fetched asynchronously from the report table service. The constructor sets the title from
 * the report name, starts a permission and language lookup with the layout kept invisible, formats
 * the grid's numeric columns, and then sends the first request. Refresh sends the same request
 * again using the current picker dates. When a result arrives, its first row fills six standalone
 * text boxes and is removed, and the grid shows the remaining rows. Row buttons pass account
 * details to a host through the OpenScreenFromMainProject event, and the date pickers reset
 * themselves when they leave an allowed period.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefReportTableService;
using System.Collections.Generic;

namespace RENVAREX.Silverlight.Search
{
    public partial class pgStatementOfMainAccountsInquiry : Page
    {
        public FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public event EventHandler Closed;

        private FloatingWindow1 _FloatingWindowHosted;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private ObservableCollection<StatementOfMainAccountsInquiry> _Obs = new ObservableCollection<StatementOfMainAccountsInquiry>();
        string _RepName;
        string _AccNumFrom;
        string _AccNumTo;
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// The dates arrive as strings and are converted for the pickers. The request at the end of
        /// the constructor reads them back from picker text, so any value the conversion cannot
        /// show is also lost from the query.
        /// </summary>
        public pgStatementOfMainAccountsInquiry(string fromDate, string toDate, string repName, string accNumFrom, string accNumTo)
        {
            _RepName = repName;
            _AccNumFrom = accNumFrom;
            _AccNumTo = accNumTo;

            InitializeComponent();

            // Only these two report names set a title. Any other name leaves the label as it was
            // declared in markup.
            if (_RepName == "TrialBalance")
            {
                lblFrmName1.Content = HITMessages.TrialBalance;
            }
            else if (_RepName == "StatementOfMainAccount")
            {
                lblFrmName1.Content = HITMessages.StatementOfAccountMain;
            }
            
            _ScreenPerm = "mnuEduClasses";
            // _Lng is assigned Arabic just before it is tested, so the layout here always flows
            // right to left.
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The completion handler is attached before GetPermAsync is called, so the completion
            // cannot arrive before anything is listening for it.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays transparent until GetPerm_Completed sets opacity back to 1, so
            // controls are not visible before language and permission settings are applied.
            LayoutRoot.Opacity = 0;
            // The save-setting button stays hidden until btnSetting is clicked, and it is hidden
            // again after each save.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            dtpFromDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpToDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpFromDate.Text = Tools.Char_To_Date(fromDate);
            dtpToDate.Text = Tools.Char_To_Date(toDate);

            // Each column is found by name and cast to a text column. The grid must contain a text
            // column with each of these names, or the cast gives null and the following line
            // throws.
            dg1txtDebitPrev = Tools.GetColFromColName(dg1, "dg1txtDebitPrev") as DataGridTextColumn;
            dg1txtDebitPrev.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCreditPrev = Tools.GetColFromColName(dg1, "dg1txtCreditPrev") as DataGridTextColumn;
            dg1txtCreditPrev.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDebitMov = Tools.GetColFromColName(dg1, "dg1txtDebitMov") as DataGridTextColumn;
            dg1txtDebitMov.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCreditMov = Tools.GetColFromColName(dg1, "dg1txtCreditMov") as DataGridTextColumn;
            dg1txtCreditMov.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtDebitCur = Tools.GetColFromColName(dg1, "dg1txtDebitCur") as DataGridTextColumn;
            dg1txtDebitCur.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCreditCur = Tools.GetColFromColName(dg1, "dg1txtCreditCur") as DataGridTextColumn;
            dg1txtCreditCur.Binding.StringFormat = CommonValues.DigitFormat;

            // This busy state is cleared only in GetStatementOfMainAccountsInquiry_Completed.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is created for each request, so handlers never pile up on a shared
            // client.
            svcReportTableClient svcRepTable = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefReportTableService.svcReportTableClient>();
            svcRepTable.GetStatementOfMainAccountsInquiryCompleted += new EventHandler<GetStatementOfMainAccountsInquiryCompletedEventArgs>(GetStatementOfMainAccountsInquiry_Completed);
            svcRepTable.GetStatementOfMainAccountsInquiryAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), _RepName, _AccNumFrom, _AccNumTo);
        }

        /// <summary>
        /// Runs once the asynchronous permission lookup finishes. It fills language-dependent
        /// controls, applies the "HIDDEN" screen setting, and only then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // The selected screen-setting index is saved, with 0 used in place of a null index.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the constructor's request with whatever dates the pickers now show. The report
        /// name and account range stay fixed from construction.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReportTableClient svcRepTable = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefReportTableService.svcReportTableClient>();
            svcRepTable.GetStatementOfMainAccountsInquiryCompleted += new EventHandler<GetStatementOfMainAccountsInquiryCompletedEventArgs>(GetStatementOfMainAccountsInquiry_Completed);
            svcRepTable.GetStatementOfMainAccountsInquiryAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), _RepName, _AccNumFrom, _AccNumTo);
        }

        private void GetStatementOfMainAccountsInquiry_Completed(object sender, GetStatementOfMainAccountsInquiryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _Obs = new ObservableCollection<StatementOfMainAccountsInquiry>();
                    _Obs = e.Result;

                    // A null value in row 0 is shown as 0 and formatted with DigitFormat. For
                    // example, five returned rows fill the text boxes from row 0 and leave four
                    // rows in the grid. An empty result leaves the text boxes unchanged and binds
                    // an empty grid.
                    if (_Obs.Count > 0)
                    {
                        txtDebitPrev.Text = ToolsShare.Nvl(_Obs[0].Debit_Prev, 0d).ToString(CommonValues.DigitFormat);
                        txtCreditPrev.Text = ToolsShare.Nvl(_Obs[0].Credit_Prev, 0d).ToString(CommonValues.DigitFormat);
                        txtDebitMov.Text = ToolsShare.Nvl(_Obs[0].Debit_Mov, 0d).ToString(CommonValues.DigitFormat);
                        txtCreditMov.Text = ToolsShare.Nvl(_Obs[0].Credit_Mov, 0d).ToString(CommonValues.DigitFormat);
                        txtDebitCur.Text = ToolsShare.Nvl(_Obs[0].Debit_Cur, 0d).ToString(CommonValues.DigitFormat);
                        txtCreditCur.Text = ToolsShare.Nvl(_Obs[0].Credit_Cur, 0d).ToString(CommonValues.DigitFormat);

                        // The row must be removed before binding, because the grid is given this
                        // same collection object.
                        _Obs.RemoveAt(0);
                    }

                    dg1.ItemsSource = _Obs;
                }

            }
            catch (Exception ex)
            {
                // A failure is shown to the user, and the busy indicator below is then cleared.
                MessageBoxPopUp.Show(ex.Message);
            }

            // This is reached whether or not the result is handled without an exception. A null
            // result still clears the busy indicator.
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Acts only on rows whose Acc_Main_Flag is 2, and a null flag counts as 0. The dictionary,
        /// holding the account number, Acc_Name_A and both picker dates, is passed as the sender of
        /// OpenScreenFromMainProject. Nothing happens when the event has no subscriber.
        /// </summary>
        private void dg1btnSOAccDGRow_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> dicCompType = new Dictionary<string, string>();
            FrameworkElement fe = sender as FrameworkElement;
            StatementOfMainAccountsInquiry tmp = (fe != null ? fe.DataContext : null) as StatementOfMainAccountsInquiry;
            if (tmp != null && ToolsShare.Nvl(tmp.Acc_Main_Flag, 0) == 2)
            {
                dicCompType["AccNum"] = tmp.Acc_Num;
                dicCompType["AccName"] = tmp.Acc_Name_A;
                dicCompType["VchrDateFrom"] = ToolsShare.Date_To_Char(dtpFromDate.Text);
                dicCompType["VchrDateTo"] = ToolsShare.Date_To_Char(dtpToDate.Text);

                if (OpenScreenFromMainProject != null)
                {
                    OpenScreenFromMainProject(dicCompType, new EventArgs());
                }
            }
        }

        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Each bound applies only when it is above 0, and the picker date is compared to it as
            // a number after Date_To_Char. If FromDateEditAll is 0, only the upper bound is
            // checked.
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                // The message depends on a special setting equal to 1, but the date is reset
                // either way.
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                // The reset value is CommonValues.FromDate, not the bound that was crossed.
                dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // The same period test as the from-date picker, applied to the to-date. A date out of
            // range is reset to CommonValues.ToDate.
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }
    }
}
