/*
 * Shows a detailed account statement in a grid for one account, a date range, up to five cost
 * centers and an optional currency, all taken from a query dictionary when the page is built. The
 * constructor and btnRefresh_Click build the same request from the stored query fields and the
 * current text boxes, and GetStatementOfDetailAccountsQuery_Completed binds the rows and fills the
 * footer debit and credit balances. A row's detail button starts a chain of service calls. For
 * some voucher types, GetValueFromVchrID first looks up the document id, GetScreenMnuSetting then
 * reads the target screen's size, and the last callback opens the document in a floating window.
 * _SelectedRow carries the clicked row from the click to that last callback, and the layout stays
 * invisible until the permission load completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;

namespace RENVAREX.MainMenu.Views
{
    public partial class pgStatementOfDetailAccountsQuery : Page
    {
        #region Variables

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key handed to LangPermSetting, which uses it for this page's permissions,
        /// language captions and saved screen settings.
        /// </summary>
        string _ScreenPerm = "mnuStatementOfDetailAccountsQuery";

        /// <summary>
        /// Created in the constructor and kept for the page's life, because GetPerm_Completed and
        /// btnScreenSetting_Click both call back into it after the async permission load.
        /// </summary>
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;


        bool _FirstTime = true;


        /// <summary>
        /// Each opened source-document window is added to this host, and the same host is passed on
        /// to the opened form so it can open further windows.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;


        /// <summary>
        /// Rows of the last completed query. It is replaced whole on each result and then becomes
        /// the grid's ItemsSource.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery> _Obs;

        DataGridColumn DGDet;
        public bool? DialogResult { get; set; }

        /// <summary>
        /// The query values from here through _AddItemsDetToNote are set once in the constructor
        /// and sent unchanged on every refresh. Only the account number and dates are re-read from
        /// the screen.
        /// </summary>
        string _CostCenterOrderKey;
        string _CostCenterId;
        string _CostCenterId2;
        string _CostCenterId3;
        string _CostCenterId4;
        string _CostCenterId5;
        /// <summary>
        /// Zero means no currency was given. The constructor then hides the currency name, and the
        /// request still sends the value as its CurrencyId.
        /// </summary>
        decimal _Currency;
        int _CreditType;
        /// <summary>
        /// The text "1" switches the grid and footer to item-detail mode. Any other value,
        /// including the "0" default and the "" a null query value becomes, keeps the plain debit
        /// and credit balance layout.
        /// </summary>
        string _AddItemsDetToNote;

        /// <summary>
        /// Screen settings returned for the target menu of the last detail click.
        /// GetScreenMnuSetting_Completed reads the window width and height from it.
        /// </summary>
        ObservableCollection<GenScreenSetting> _ScreenSetting;
        /// <summary>
        /// Written by dg1btnDetDGRow_Click and read again in GetScreenMnuSetting_Completed. The
        /// last callback uses whichever row was clicked most recently when it runs.
        /// </summary>
        RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery _SelectedRow;



        #endregion
        #region  Constructors
        /// <summary>
        /// Sets up language, permissions and grid columns, copies the query values into fields and
        /// controls, then starts the first statement load. The results arrive in
        /// GetStatementOfDetailAccountsQuery_Completed.
        /// </summary>
        public pgStatementOfDetailAccountsQuery(Dictionary<string, string> vDicQuery)
        {
            InitializeComponent();
            #region Language
            _Lng = CommonValues.Lng;

            // Only one of the two voucher-type name columns is shown, chosen by the current
            // language. Any language other than Arabic or English leaves both columns and the flow
            // direction as the XAML set them.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameE")].Visibility = System.Windows.Visibility.Visible;
            }
            #endregion
            // The layout stays invisible until GetPerm_Completed has applied captions and
            // permissions, so the user never sees the unconfigured screen.
            LayoutRoot.Opacity = 0;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The grid is registered before GetPermAsync starts, so its columns take part in the
            // language and setting pass that follows.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The save-setting button stays hidden until btnSetting_Click reveals it. The combo's
            // index 0 is the current setting and index 1 is the original one, and that index is
            // what btnScreenSetting_Click passes to SaveScreenSetting.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            spControl.Visibility = Visibility.Collapsed;


            // Each query key is optional. A missing key leaves the control's XAML value or the
            // field's default, so a caller may pass only the keys it needs.
            if (vDicQuery.ContainsKey("CostCenterNum"))
            {
                txtCostCenterNum.Text = ToolsShare.Nvl(vDicQuery["CostCenterNum"], "");
            }
            if (vDicQuery.ContainsKey("CostCenterName"))
            {
                txtCostCenterName.Text = ToolsShare.Nvl(vDicQuery["CostCenterName"], "");
            }
            if (vDicQuery.ContainsKey("AccNum"))
            {
                txtAccNum.Text = vDicQuery["AccNum"];
            }
            if (vDicQuery.ContainsKey("AccName"))
            {
                txtAccName.Text = vDicQuery["AccName"];
            }
            // Query dates arrive as text and are converted for display with Char_To_Date. The
            // request later converts the picker text back with Date_To_Char, so the two formats
            // must match.
            if (vDicQuery.ContainsKey("VchrDateFrom"))
            {
                dtpVchrDateFrom.Text = ToolsShare.Nvl(Tools.Char_To_Date(vDicQuery["VchrDateFrom"]), "");
            }
            if (vDicQuery.ContainsKey("VchrDateTo"))
            {
                dtpVchrDateTo.Text = ToolsShare.Nvl(Tools.Char_To_Date(vDicQuery["VchrDateTo"]), "");
            }

            // Each cost-center field is reset to "" before its key is read, so an absent key or a
            // null value both send an empty string.
            _CostCenterOrderKey = "";
            if (vDicQuery.ContainsKey("CostCenterOrderKey"))
            {
                _CostCenterOrderKey = ToolsShare.Nvl(vDicQuery["CostCenterOrderKey"], "");
            }
            _CostCenterId = "";
            if (vDicQuery.ContainsKey("CostCenterId"))
            {
                _CostCenterId = ToolsShare.Nvl(vDicQuery["CostCenterId"], "");
            }
            _CostCenterId2 = "";
            if (vDicQuery.ContainsKey("CostCenterId2"))
            {
                _CostCenterId2 = ToolsShare.Nvl(vDicQuery["CostCenterId2"], "");
            }
            _CostCenterId3 = "";
            if (vDicQuery.ContainsKey("CostCenterId3"))
            {
                _CostCenterId3 = ToolsShare.Nvl(vDicQuery["CostCenterId3"], "");
            }
            _CostCenterId4 = "";
            if (vDicQuery.ContainsKey("CostCenterId4"))
            {
                _CostCenterId4 = ToolsShare.Nvl(vDicQuery["CostCenterId4"], "");
            }
            _CostCenterId5 = "";
            if (vDicQuery.ContainsKey("CostCenterId5"))
            {
                _CostCenterId5 = ToolsShare.Nvl(vDicQuery["CostCenterId5"], "");
            }

            _Currency = 0;
            if (vDicQuery.ContainsKey("Currency"))
            {
                _Currency = ToolsShare.Nvl(vDicQuery["Currency"], 0);
            }
            // A zero currency hides both the currency label and the name box. A CurrencyName in
            // the query still fills the hidden box.
            if (_Currency == 0)
            {
                lblCurrencyName.Visibility = System.Windows.Visibility.Collapsed;
                txtCurrencyName.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (vDicQuery.ContainsKey("CurrencyName"))
            {
                txtCurrencyName.Text = ToolsShare.Nvl(vDicQuery["CurrencyName"], "");
            }

            _CreditType = 0;
            if (vDicQuery.ContainsKey("CreditType"))
            {
                _CreditType = ToolsShare.Nvl(vDicQuery["CreditType"], 0);
            }
            // Defaults to "0" when the key is missing, but becomes "" when the key holds null.
            // Both count as off, because only "1" is tested.
            _AddItemsDetToNote = "0";
            if (vDicQuery.ContainsKey("AddItemsDetToNote"))
            {
                _AddItemsDetToNote = ToolsShare.Nvl(vDicQuery["AddItemsDetToNote"], "");
            }


            // Each numeric column is looked up by name in dg1, given the shared digit format and
            // hidden. Only item-detail mode shows the item columns and the combined balance column
            // again.
            dg1txtInvdQuantity = Tools.GetColFromColName(dg1, "dg1txtInvdQuantity") as DataGridTextColumn;
            dg1txtInvdQuantity.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;
            dg1txtInvdQuantity.Visibility = System.Windows.Visibility.Collapsed;

            dg1txtInvdPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAll") as DataGridTextColumn;
            dg1txtInvdPriceAll.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;
            dg1txtInvdPriceAll.Visibility = System.Windows.Visibility.Collapsed;

            dg1txtInvdPrice = Tools.GetColFromColName(dg1, "dg1txtInvdPrice") as DataGridTextColumn;
            dg1txtInvdPrice.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;
            dg1txtInvdPrice.Visibility = System.Windows.Visibility.Collapsed;

            dg1txtInvdTotal = Tools.GetColFromColName(dg1, "dg1txtInvdTotal") as DataGridTextColumn;
            dg1txtInvdTotal.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;
            dg1txtInvdTotal.Visibility = System.Windows.Visibility.Collapsed;
            

            dg1txtDebitCreditBalance = Tools.GetColFromColName(dg1, "dg1txtDebitCreditBalance") as DataGridTextColumn;
            dg1txtDebitCreditBalance.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;
            dg1txtDebitCreditBalance.Visibility = System.Windows.Visibility.Collapsed;



            // The debit and credit amount columns keep their default visibility in both modes and
            // only get the digit format.
            dg1txtVchrdDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;


            dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;


            dg1txtDebitBalance = Tools.GetColFromColName(dg1, "dg1txtDebitBalance") as DataGridTextColumn;
            dg1txtDebitBalance.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;


            dg1txtCreditBalance = Tools.GetColFromColName(dg1, "dg1txtCreditBalance") as DataGridTextColumn;
            dg1txtCreditBalance.Binding.StringFormat = RENVAREX.Silverlight.CommonValues.DigitFormat;
            
            
            // In item-detail mode the quantity, price, total and combined balance columns are
            // shown, and the separate debit and credit balance columns are hidden, because the
            // combined column replaces them.
            if (_AddItemsDetToNote == "1")
            {
                dg1txtInvdQuantity.Visibility = System.Windows.Visibility.Visible;
                dg1txtInvdPriceAll.Visibility = System.Windows.Visibility.Visible;
                dg1txtInvdPrice.Visibility = System.Windows.Visibility.Visible;
                dg1txtInvdTotal.Visibility = System.Windows.Visibility.Visible;
                dg1txtDebitCreditBalance.Visibility = System.Windows.Visibility.Visible;
                dg1txtDebitBalance.Visibility = System.Windows.Visibility.Collapsed;
                dg1txtCreditBalance.Visibility = System.Windows.Visibility.Collapsed;

            }
            // The busy indicator is cleared at the end of
            // GetStatementOfDetailAccountsQuery_Completed.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            // The request uses the account only as AccNumFrom, with no upper account bound, so the
            // statement covers a single account.
            RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg _ent = new RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg();
            _ent.AccNumFrom = ToolsShare.Nvl(txtAccNum.Text, "");

            _ent.FromDate = ToolsShare.Date_To_Char(dtpVchrDateFrom.Text);
            _ent.ToDate = ToolsShare.Date_To_Char(dtpVchrDateTo.Text);

            // The "#DET_SCREEN" suffix is always added to the cost-center order key, even when the
            // key is empty, and that request goes to the report service.
            _ent.CostCenterOrderKey = _CostCenterOrderKey + "#DET_SCREEN";
            _ent.CostCenterId = _CostCenterId;
            _ent.CostCenterId2 = _CostCenterId2;
            _ent.CostCenterId3 = _CostCenterId3;
            _ent.CostCenterId4 = _CostCenterId4;
            _ent.CostCenterId5 = _CostCenterId5;
            // Currency and credit type pass through Nvl before they are sent. With no query values
            // they go out as 0.
            _ent.CurrencyId = ToolsShare.Nvl(_Currency, "0");
            _ent.CreditType = ToolsShare.Nvl(_CreditType, 0);
            _ent.AddItemsDetToNote = _AddItemsDetToNote;


            // Send and receive timeouts are raised to 20 minutes because the report query can run
            // long. A new client is created for each load.
            RENVAREX.Silverlight.RefReportTableService.svcReportTableClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefReportTableService.svcReportTableClient>();
            _svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            _svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);

            // The handler is attached before the async call is started, so the completion event is
            // never missed.
            _svc.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
            _svc.GetStatementOfDetailAccountsQueryAsync(_ent);
        }



        /// <summary>
        /// Runs once the permission load finishes. Captions are filled first, then screen settings
        /// and the hidden-log setting are applied, and only then is the layout made visible again.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();


            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Reveals the save-setting button. The button hides itself again after one save.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }
        /// <summary>
        /// Saves the screen setting chosen in the combo by its index, where 0 means current and 1
        /// means original, and then hides the save button.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Binds the statement rows and fills the two footer balance boxes. A null result leaves
        /// the grid and footer unchanged. The busy indicator is cleared either way unless an
        /// exception is rethrown.
        /// </summary>
        void GetStatementOfDetailAccountsQuery_Completed(object sender, RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _Obs = new ObservableCollection<RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery>();
                    _Obs = e.Result;
                    // Both footer boxes start at zero, so a box the result does not fill keeps no
                    // value from an earlier query.
                    txtDebitBalance.Text = ToolsShare.Nvl(0, 0.0).ToString(CommonValues.DigitFormat);
                    txtCreditBalance.Text = ToolsShare.Nvl(0, 0.0).ToString(CommonValues.DigitFormat);
                    // In item-detail mode the footer comes from the text column
                    // Debit_Credit_Balance instead of the numeric balance fields.
                    if (_AddItemsDetToNote == "1")
                    {
                        int _Count = 0;
                        string _DebitCreditBalance = "";
                        if (_Obs.Count > 0)
                        {
                            // Keeps the balance text of the last row whose Vchr_Type_Id is
                            // positive. The first row is always taken as a starting value. For
                            // example, rows with types 0, 5, 0 and texts "100", "(250)", "30" end
                            // with "(250)". Rows of type 0 after the first are skipped.
                            foreach (var _List in _Obs)
                            {
                                _Count = _Count + 1;
                                if (_List.Vchr_Type_Id > 0 || _Count == 1)
                                {
                                    _DebitCreditBalance = ToolsShare.Nvl(_List.Debit_Credit_Balance, "");
                                }
                            }
                            // Balance text in parentheses is read as a credit. For example,
                            // "(250)" is stripped to "250" and shown in the credit box while the
                            // debit box stays at zero. Text without parentheses goes to the debit
                            // box as it is.
                            if (!_DebitCreditBalance.Contains("("))
                            {
                                txtDebitBalance.Text = _DebitCreditBalance;
                            }
                            else if (_DebitCreditBalance.Contains("("))
                            {
                                _DebitCreditBalance = _DebitCreditBalance.Replace("(", "").Replace(")", "");
                                txtCreditBalance.Text = _DebitCreditBalance;
                            }
                            else
                            {
                                txtDebitBalance.Text = ToolsShare.Nvl(0, 0.0).ToString(CommonValues.DigitFormat);
                                txtCreditBalance.Text = ToolsShare.Nvl(0, 0.0).ToString(CommonValues.DigitFormat);
                            }

                        }
                    }
                    else
                    {
                        // Outside item-detail mode the closing balances are the last row's
                        // Debit_Balance and Credit_Balance, formatted with the digit format. An
                        // empty result keeps both boxes at zero.
                        if (_Obs.Count > 0)
                        {
                            txtDebitBalance.Text = ToolsShare.Nvl(_Obs.LastOrDefault().Debit_Balance, 0.0).ToString(CommonValues.DigitFormat);
                            txtCreditBalance.Text = ToolsShare.Nvl(_Obs.LastOrDefault().Credit_Balance, 0.0).ToString(CommonValues.DigitFormat);
                        }
                    }
                    
                    // The grid is bound after the footer is filled. dg1btnDetDGRow_Click takes the
                    // clicked row from the button's data context.
                    dg1.ItemsSource = _Obs;
                }
            }
            catch (Exception)
            {

                throw;
            }
            // Reached after a null or processed result, so the busy indicator is cleared whether
            // or not rows came back.
            this.MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region Events

        /// <summary>
        /// Does nothing. All loading starts in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Reruns the statement query with the stored query fields. Account number and dates are
        /// read again from the screen, so edits to them take effect. The result goes through the
        /// same completion handler as the first load.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;





            this.MybusyIndicator.IsBusy = true;

            RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg _ent = new RENVAREX.Entities.OtherEntities.RepStatementOfDetailAccountsArg();
            // Reads the account and dates from the controls, while cost centers, currency, credit
            // type and mode still come from the constructor fields.
            _ent.AccNumFrom = ToolsShare.Nvl(txtAccNum.Text, "");


            _ent.FromDate = ToolsShare.Date_To_Char(dtpVchrDateFrom.Text);
            _ent.ToDate = ToolsShare.Date_To_Char(dtpVchrDateTo.Text);


            _ent.CostCenterOrderKey = _CostCenterOrderKey + "#DET_SCREEN";
            _ent.CostCenterId = _CostCenterId;
            _ent.CostCenterId2 = _CostCenterId2;
            _ent.CostCenterId3 = _CostCenterId3;
            _ent.CostCenterId4 = _CostCenterId4;
            _ent.CostCenterId5 = _CostCenterId5;
            _ent.CurrencyId = ToolsShare.Nvl(_Currency, "0");
            _ent.CreditType = ToolsShare.Nvl(_CreditType, 0);
            _ent.AddItemsDetToNote = _AddItemsDetToNote;

            RENVAREX.Silverlight.RefReportTableService.svcReportTableClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefReportTableService.svcReportTableClient>();
            _svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            _svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);

            _svc.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
            _svc.GetStatementOfDetailAccountsQueryAsync(_ent);
        }
        /// <summary>
        /// Second step of the detail chain. UserState holds the voucher type passed by
        /// dg1btnDetDGRow_Click, and Result holds the looked-up document id. That id is passed on
        /// as the user state of the screen-setting call, so GetScreenMnuSetting_Completed receives
        /// it as e.UserState.
        /// </summary>
        void GetValueFromVchrID_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetValueFromVchrIDCompletedEventArgs e)
        {
            // Type 70 reaches here only when clearance bills are shown as their own screen, so the
            // size is read from the clear-bills menu.
            if (ToolsShare.Nvl(e.UserState, 0.0M) == 70)
            {
                RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
                _svc.GetScreenMnuSettingCompleted += new EventHandler<RENVAREX.Silverlight.SettingPermissionSettingService.GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
                _svc.GetScreenMnuSettingAsync("mnuClrClearBills", e.Result);
            }
            else if ((ToolsShare.Nvl(e.UserState, 0.0M) >= 50 && ToolsShare.Nvl(e.UserState, 0.0M) <= 69) || (ToolsShare.Nvl(e.UserState, 0.0M) >= 80 && ToolsShare.Nvl(e.UserState, 0.0M) <= 89) || (ToolsShare.Nvl(e.UserState, 0.0M) >= 501))
            {
                // The invoice-type ranges match those in dg1btnDetDGRow_Click. Every invoice type
                // reads its window size from the sale menu's settings, whatever its real screen.
                RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
                _svc.GetScreenMnuSettingCompleted += new EventHandler<RENVAREX.Silverlight.SettingPermissionSettingService.GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
                _svc.GetScreenMnuSettingAsync("mnuInvSale", e.Result);
            }
            else if (ToolsShare.Nvl(e.UserState, 0.0M) == 164)
            {
                // Type 164 takes its window size from the accounts-expenses menu.
                RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
                _svc.GetScreenMnuSettingCompleted += new EventHandler<RENVAREX.Silverlight.SettingPermissionSettingService.GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
                _svc.GetScreenMnuSettingAsync("mnuAccountsExpenses", e.Result);
            }
        }

        /// <summary>
        /// Starts opening the source document for a row. The route depends on the voucher type.
        /// Types 70, 50 to 69, 80 to 89, 501 and up, and 164 first fetch a document id through
        /// GetValueFromVchrID. Every other type goes straight to the voucher screen's settings.
        /// </summary>
        private void dg1btnDetDGRow_Click(object sender, RoutedEventArgs e)
        {

            // The row is taken from the clicked button, so it does not depend on the selection
            // or on the grid's sort order.
            _SelectedRow = (sender as FrameworkElement).DataContext as RENVAREX.Entities.OtherEntities.StatementOfDetailAccountsQuery;
            // Both ids are read from the clicked row. A null type becomes 0 and is rejected just
            // below.
            decimal _Vchr_Type_Id = ToolsShare.Nvl(_SelectedRow.Vchr_Type_Id, 0);

            decimal _VchrId = ToolsShare.Nvl(_SelectedRow.Vchr_Id, 0);

            // Rows with type 0 open nothing and return before the busy indicator is set.
            if (_Vchr_Type_Id == 0) return;

            // Type 70 is treated as a clearance bill only when the ShowVchrClearanceBill special
            // setting is 0. With any other value it falls through to the plain voucher path, both
            // here and in GetScreenMnuSetting_Completed.
            if (_Vchr_Type_Id == 70 && HITCommonDic.SpecialSetting["ShowVchrClearanceBill"] == 0)
            {
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                _svc.GetValueFromVchrIDCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetValueFromVchrIDCompletedEventArgs>(GetValueFromVchrID_Completed);
                _svc.GetValueFromVchrIDAsync(_VchrId, "BL_ID", _Vchr_Type_Id);
            }
            else if ((_Vchr_Type_Id >= 50 && _Vchr_Type_Id <= 69) || (_Vchr_Type_Id >= 80 && _Vchr_Type_Id <= 89) || (_Vchr_Type_Id >= 501))
            {
                // For invoice types the voucher service returns the INV_ID linked to the voucher.
                // The type goes along as the user state, so the next callback can pick the menu.
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                _svc.GetValueFromVchrIDCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetValueFromVchrIDCompletedEventArgs>(GetValueFromVchrID_Completed);
                _svc.GetValueFromVchrIDAsync(_VchrId, "INV_ID", _Vchr_Type_Id);
            }
            else if (_Vchr_Type_Id == 164)
            {
                // For type 164 the linked ACC_EXP_ID is fetched the same way.
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                _svc.GetValueFromVchrIDCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetValueFromVchrIDCompletedEventArgs>(GetValueFromVchrID_Completed);
                _svc.GetValueFromVchrIDAsync(_VchrId, "ACC_EXP_ID", _Vchr_Type_Id);
            }
            else
            {
                // Other types skip the id lookup. Here the user state is the voucher type, and
                // GetScreenMnuSetting_Completed reads the voucher id from _SelectedRow instead.
                RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient _svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingPermissionSettingService.svcPermissionSettingClient>();
                _svc.GetScreenMnuSettingCompleted += new EventHandler<RENVAREX.Silverlight.SettingPermissionSettingService.GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
                _svc.GetScreenMnuSettingAsync("mnuVouchers", _Vchr_Type_Id);
            }



            // The indicator is turned on after the calls are started and is cleared as soon as
            // GetScreenMnuSetting_Completed runs.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Opens the source document for the clicked row in a floating window. The row is the one
        /// stored in _SelectedRow when the button was clicked. For the mnuVouchers path, UserState
        /// holds the voucher type. For the other paths, it holds the document id returned by
        /// GetValueFromVchrID.
        /// </summary>
        private async void GetScreenMnuSetting_Completed(object sender, RENVAREX.Silverlight.SettingPermissionSettingService.GetScreenMnuSettingCompletedEventArgs e)
        {
            // Type and id are read again from _SelectedRow, not from the event, because on the
            // voucher path the user state holds the type rather than an id.
            decimal _VchrId = ToolsShare.Nvl(_SelectedRow.Vchr_Id, 0);

            decimal _VouchersType = ToolsShare.Nvl(_SelectedRow.Vchr_Type_Id, 0);

            // The busy indicator is cleared before any early return below, so an unmatched invoice
            // type never leaves it spinning.
            MybusyIndicator.IsBusy = false;
            _ScreenSetting = e.Result;

            // Width and height come from the Scrn_Set_Field_Width of the FORM_WIDTH and
            // FORM_HEIGHT rows. When the width stays 0, each branch falls back to its own fixed
            // size.
            int _Width = 0;
            int _Height = 0;
            if (_ScreenSetting.Count > 0)
            {
                _Width = ToolsShare.Nvl(_ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").ToList()[0].Scrn_Set_Field_Width, 0);
                _Height = ToolsShare.Nvl(_ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").ToList()[0].Scrn_Set_Field_Width, 0);
            }


            // Branch order differs from the click handler, but the type sets do not overlap. 164
            // lies outside the 50 to 69, 80 to 89 and 501-and-up ranges, so each type reaches the
            // same screen it was routed for.
            if (_VouchersType == 70 && HITCommonDic.SpecialSetting["ShowVchrClearanceBill"] == 0)
            {
                RENVAREX.Silverlight.Controls.FloatingWindow1 _Flw = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                // e.UserState here is the BL_ID returned by GetValueFromVchrID, and the
                // clear-bills form opens on it.
                RENVAREX.Silverlight.Acc.pgClearBills _frm = new RENVAREX.Silverlight.Acc.pgClearBills(ToolsShare.Nvl(e.UserState, 0.0M), 0, "", 0);
                _Flw.rootGrid.Children.Add(_frm);
                // A positive configured width also brings the configured height with it. Otherwise
                // this screen uses 745 by 546.
                if (_Width > 0) { _Flw.Width = _Width; _Flw.Height = _Height; }
                else { _Flw.Width = 745; _Flw.Height = 546; }
                string _Head = "";
                _frm.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(_Flw);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _Head = "فاتورة تخليص";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _Head = "Cleare Inv";
                }
                _Flw.Title = _Head;
                _Flw.IconText = _Head;
                _Flw.Show();
            }

            else if (_VouchersType == 164)
            {
                RENVAREX.Silverlight.Controls.FloatingWindow1 _Flw = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                // The expenses form gets the looked-up ACC_EXP_ID and the clicked row's
                // Vchrd_Serial, so it can open at that detail line.
                RENVAREX.Silverlight.Acc.pgAccountsExpenses _frm = new RENVAREX.Silverlight.Acc.pgAccountsExpenses(ToolsShare.Nvl(e.UserState, 0.0M), 0, ToolsShare.Nvl(_SelectedRow.Vchrd_Serial, 0));
                _Flw.rootGrid.Children.Add(_frm);
                if (_Width > 0) { _Flw.Width = _Width; _Flw.Height = _Height; }
                else { _Flw.Width = 810; _Flw.Height = 510; }
                _frm.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(_Flw);
                string _Head = "";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _Head = "المصاريف";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _Head = "Expenses";
                }
                _Flw.Title = _Head;
                _Flw.IconText = _Head;
                _Flw.Show();
            }

            else if ((_VouchersType >= 50 && _VouchersType <= 69) || (_VouchersType >= 80 && _VouchersType <= 89) || (_VouchersType >= 501))
            {
                RENVAREX.Silverlight.Inv.pgInvoices _inv = null;
                RENVAREX.Silverlight.Controls.FloatingWindow1 _Flw = new RENVAREX.Silverlight.Controls.FloatingWindow1();

                // The invoice screen is chosen by the first two characters of the type as text.
                // For example, type 52 opens the sale screen, and a type of 501 or more whose text
                // starts with "50" opens the POS screen. Only the prefixes listed here create an
                // invoice form.
                if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "50")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvInvPOS", 50, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "51")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvInvPOSReturn", 51, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "52")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvSale", 52, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "53")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvSaleReturn", 53, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "55")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvPurchase", 55, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "56")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvPurchaseReturn", 56, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "59")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvCredentials", 59, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "61")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvOutward", 61, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "62")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvInward", 62, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "63")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvOutInward", 63, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "68")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuPhoneExpenses", 68, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "80")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvOffer", 80, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "81")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvSaleOrder", 81, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "82")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvPurchaseOrder", 82, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }
                else if (ToolsShare.Nvl(_VouchersType, "").Substring(0, 2) == "83")
                {
                    _inv = new RENVAREX.Silverlight.Inv.pgInvoices("mnuInvPackag", 83, ToolsShare.Nvl(e.UserState, 0.0M), null, 0);
                }

                // _inv is only assigned for the prefixes listed above; a type matching none of them
                // opens no window.
                if (_inv == null) return;
                // The invoice form is given its hosting window instead of being added to rootGrid
                // as the other branches do.
                _inv.FloatingWindowHosted = _Flw;

                if (_Width > 0) { _Flw.Width = _Width; _Flw.Height = _Height; }
                else { _Flw.Width = 866; _Flw.Height = 550; }
                string _Head = "";
                _inv.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(_Flw);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _Head = "فاتورة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _Head = "Invoices";
                }
                _Flw.Title = _Head;
                _Flw.IconText = _Head;
                _Flw.Show();
            }
            else
            {
                // Plain vouchers are opened by voucher id with H_Id 0. The user state is not used
                // on this path.
                RENVAREX.Silverlight.Models.VouchersEntity _Ent = new RENVAREX.Silverlight.Models.VouchersEntity() { Voucher_Types = 1, Voucher_Expense = "" };
                _Ent.Vchr_Id = _VchrId;
                _Ent.H_Id = 0;
                RENVAREX.Silverlight.Controls.FloatingWindow1 _Flw = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                RENVAREX.Silverlight.Acc.pgVouchers _frm = new RENVAREX.Silverlight.Acc.pgVouchers();
                // The voucher form loads its options for the entity before it is placed in the
                // window and shown. The await frees the UI thread meanwhile, so the window appears
                // only after loading finishes.
                await _frm.LoadOptionsAsync(_Ent);
                _Flw.rootGrid.Children.Add(_frm);
                if (_Width > 0) { _Flw.Width = _Width; _Flw.Height = _Height; }
                else { _Flw.Width = 800; _Flw.Height = 500; }
                string _Head = "";
                _frm.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(_Flw);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _Head = "المستندات المحاسبية";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _Head = "Account voucher";
                }
                _Flw.Title = _Head;
                _Flw.IconText = _Head;
                _Flw.Show();
            }
        }
    }


}
