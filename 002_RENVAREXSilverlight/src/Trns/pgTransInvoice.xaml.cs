/*
 * Sets up an invoice screen in Silverlight. Until the permission request completes the layout
 * stays invisible, and a busy indicator covers two service requests started in the constructor.
 * Every request adds one to a shared counter before it starts. The account-direction handler takes
 * one off the counter, resets it on error, or leaves it unchanged so the indicator stays up.
 * GetPerm_Completed applies the loaded language and permission settings, then shows the page with
 * its fields disabled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using SilverFlow.Controls;
using System.Windows.Browser;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {
        #region // fields.                 ------------------------------------
        /// <summary>
        /// Public so code outside this page can reach the floating-window host.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<TransInvoiceD_LdUnld_Itm> _obsTransInvoiceD_LdUnld_Itm;
        private int _StartInput;
        private List<ListOfCombo> _lstBonType;
        private List<ListOfCombo> _lstBonTypeAll;
        private TransInvoice_Acc _TransInvoice_Acc;
        private TransInvoiceD_LdUnld_Itm _TransInvoiceD_LdUnld_Itm;
        private decimal? _TrnsInvId;
        private decimal? _TrnsInvIdOld;
        private decimal? _AccId;
        private decimal? _AccIdCombined;
        private string _AccSearchCaller;
        private decimal? _TrnsInvDId;
        private decimal? _TrnsBonExpDId;
        private decimal? _TrnsTrckId;
        private decimal? _TrnsLdUnldIdFrom;
        private decimal? _TrnsLdUnldIdTo;
        private decimal? _TrnsItmId;
        private string _SearchLdUnldCaller;
        private bool _EnableBtnFields;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Counts service requests still pending. The busy indicator is hidden when this count
        /// drops to zero.
        /// </summary>
        private int _MybusyIndicatorCount;
        private int _CancelWithNoRows;
        /// <summary>
        /// One flag object shared by every TextChangeFlag created in the constructor, so an edit in
        /// any of those boxes sets the same value.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        public string _DtpDateFrom = "";
        public string _DtpDateTo = "";
        private int _RowIndex1 = -1;
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion fields

        #region // init.                   ------------------------------------
        public pgTransInvoice()
        {
            // Init.
            _TrnsInvId = 0;
            // Read once here, and also used for the flow direction below. A language other than
            // Arabic or English leaves the layout's default direction unchanged.
            _Lng = CommonValues.Lng;
            _CancelWithNoRows = 0;

            // InitializeComponent.
            InitializeComponent();

            // Init.
            _StartInput = 0;
            // Screen key passed to LangPermSetting, which uses it to look up this page's
            // permissions and settings.
            _ScreenPerm = "mnuTransInvoice";

            // Languages.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // _LangPermSetting.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion is not missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Setting buttons.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Setting.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            // Item order matters: index 0, the current setting, is selected just below.
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // Hidden until permissions are loaded.
            LayoutRoot.Opacity = 0;

            // Text Changed.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            // The instances are not stored. Each one only ties its text box to _TextChangedFlag.
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtAccNumCombined, _TextChangedFlag);
            new TextChangeFlag(txtAccNameCombined, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDBonNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsTrckNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDLdWt, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDUnldWt, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDLessWtMax, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDLessWt, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsLdUnldNumFrom, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsLdUnldNameFrom, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsLdUnldNumTo, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsLdUnldNameTo, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsItmName, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDTip, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDNuclear, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDWtBridg, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDReroute, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDDelay, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDReceiveCnt, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDDeliveryCnt, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDTruckLeaks, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrnsInvDIncomeOthers, _TextChangedFlag);

            // ObservableCollection.
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsTransInvoiceD_LdUnld_Itm = new ObservableCollection<TransInvoiceD_LdUnld_Itm>();
            _TransInvoice_Acc = new TransInvoice_Acc();
            _TransInvoiceD_LdUnld_Itm = new TransInvoiceD_LdUnld_Itm();

            // ComboBoxes.
            ObservableCollection<string> _CmbFillParams = new ObservableCollection<string>();
            _CmbFillParams.Add("BON_TYPE_ALL");
            _CmbFillParams.Add("BON_TYPE");

            // Shown before either request starts and stays up until the counter returns to zero or
            // an error resets it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            lock (this)
            {
                // The counter goes up before the async call starts, so the pending count already
                // includes this request when its completion arrives. With both requests sent the
                // count is 2: one normal completion brings it to 1 and the indicator stays; the
                // next brings it to 0 and hides it.
                _MybusyIndicatorCount++;

                // Each request uses its own client from the factory, with its own completion
                // handler.
                RENVAREX.Silverlight.TrnsTransService.svcTransClient _svcTransClient = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
                _svcTransClient.IsAccountsDirectedCompleted +=
                    new EventHandler<RENVAREX.Silverlight.TrnsTransService.IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                _svcTransClient.IsAccountsDirectedAsync("TRANS_INVOICE");
            }

            lock (this)
            {
                _MybusyIndicatorCount++;

                RENVAREX.Silverlight.TrnsTransService.svcTransClient _svcTransClient = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
                _svcTransClient.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.TrnsTransService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                _svcTransClient.FillComboesAsync(_CmbFillParams);
            }

            initDataGrid();
            EnableFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void IsAccountsDirected_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.IsAccountsDirectedCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the result is usable. Any other string is
                // treated as message text for the user.
                string _ResultErrors = Tools.IsErrorEntity(e.Result);
                if (_ResultErrors != "CONTINUE")
                {
                    // The count is forced to zero rather than decremented, so the indicator closes
                    // even if the other request is still pending.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_ResultErrors);
                    return;
                }
            }
            catch
            {
                // If reading the result throws, the indicator is cleared, the count zeroed and the
                // call's error shown, and the check below is skipped.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                    MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // A null result counts as 0 here. A result of exactly 1 replaces the busy text with
            // the must-direct message and skips the decrement, so the indicator stays busy and
            // blocks the page. Any other value follows the normal decrement path.
            if (ToolsShare.Nvl(e.Result, 0m) == 1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
            }
            else
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        MybusyIndicator.IsBusy = false;
                }
            }
        }

        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Built in Loaded rather than the constructor. The instance is kept in a field so it
            // lives as long as the page.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies the language text once the permission data has arrived, because this handler
            // only runs after GetPermAsync completes.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Makes the layout visible again after the constructor set its opacity to 0.
            LayoutRoot.Opacity = 1.0;
            // Called again after the permission and screen settings are applied, so the page opens
            // with its fields disabled.
            EnableFields(false);
        }
        #endregion Constructor
    }
}
