/*
 * Prepares the bon-expenses page: the fields hold its working state and the constructor builds the
 * starting screen. The constructor sets default ids and flow direction, wires permission loading
 * and the screen-setting controls, and attaches one shared change flag to many text boxes. It then
 * creates empty collections and starts two asynchronous service calls while the busy indicator
 * shows. Grid setup, field disabling, tooltips, validation and tab order run right after the calls
 * start. The completion handlers (GetPerm_Completed, IsAccountsDirected_Completed,
 * FillComboes_Completed) run later, so code needing their results cannot rely on it during
 * construction.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Trns;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.BasicEntities;
using System.Collections.Generic;
using System.Windows;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
        public FloatingWindowHost FloatingWinHst;

        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        ObservableCollection<TransBonExpensesD_LdUnld_Itm> _obsTransBonExpensesD_LdUnld_Itm;
        ObservableCollection<TransExpensesCredit_Acc_Chq> _obsTransExpensesCredit_Acc_Chq;

        List<ListOfCombo> _lstTrnsExpType;
        List<ListOfCombo> _lstAccIdCash;
        List<ListOfCombo> _lstBonType;

        FloatingWindow1 window;

        TransBonExpenses_Acc_Trck _TransBonExpenses_Acc_Trck;
        TransBonExpensesD_LdUnld_Itm _TransBonExpensesD_LdUnld_Itm;

        decimal? _TrnsBonExpId;
        decimal? _TrnsBonExpIdOld;
        decimal? _AccId;
        decimal? _AccIdCombined;
        string _AccSearchCaller;

        decimal? _TrnsTrckId;
        decimal? _TrnsBonExpDId;
        decimal? _TrnsLdUnldIdFrom;
        decimal? _TrnsLdUnldIdTo;
        decimal? _TrnsItmId;
        decimal? _LgsRefId;
        double? _TrnsPrcLstTonPrice;
        double? _TrnsPrcLstLessKiloPrice;
        double? _TrnsPrcLstLessKiloMax;
        string _SearchLdUnldCaller;
        bool _EnableBtnFields;


        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// A single RefBool instance created at declaration, so it exists before the constructor
        /// runs; every TextChangeFlag in the constructor receives this same object.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Incremented under lock once per asynchronous service call the constructor starts, so it
        /// reaches 2 after construction.
        /// </summary>
        int _MybusyIndicatorCount;
        int _CancelWithNoRows;
        /// <summary>
        /// Starts at -1, which lies outside any valid zero-based row index.
        /// </summary>
        private int _RowIndex1 = -1;
        private TabInexOrder tabOrder = new TabInexOrder();

        public pgTransBonExpenses()
        {
            _TrnsBonExpId = 0;
            _LgsRefId = 0;
            _Lng = CommonValues.Lng;
            _CancelWithNoRows = 0;

            // Must run before any line that touches LayoutRoot, dg1, the buttons or the text
            // boxes, because those named elements are created here.
            InitializeComponent();
            
            _ScreenPerm = "mnuTransBonExpenses";
            // Only Arabic and English set a direction; any other language value leaves the
            // direction declared in the markup.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync is called, so the completion event
            // cannot be raised before anyone listens.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new System.Windows.RoutedEventHandler(btnSetting_Click);

            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Order matters: the current setting becomes index 0 and the original setting index 1,
            // and SelectedIndex = 0 below picks the current one.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;

            cmbScreenSetting.SelectedIndex = 0;

            // The whole layout is made fully transparent here, and nothing in this constructor
            // raises the opacity again.
            this.LayoutRoot.Opacity = 0;

            // Each TextChangeFlag links one text box to the shared _TextChangedFlag; the instances
            // are not stored in any field.
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNum, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccName, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNumCombined, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNameCombined, _TextChangedFlag);

            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsTrckNum, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDLdWt, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDUnldWt, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDLessWtMax, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDLessWt, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsLdUnldNumFrom, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsLdUnldNameFrom, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsLdUnldNumTo, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsLdUnldNameTo, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsItmNum, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsItmName, _TextChangedFlag);

            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDTip, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDNuclear, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDWtBridg, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDReroute, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDDelay, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDReceiveCnt, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDDeliveryCnt, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDTruckLeaks, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtTrnsBonExpDOthers, _TextChangedFlag);

            new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtLgsRefNum, _TextChangedFlag);
         



            // These collections and the two entity objects are created before Haid() and
            // initDataGrid() run, so the later calls find non-null instances.
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsTransBonExpensesD_LdUnld_Itm = new ObservableCollection<TransBonExpensesD_LdUnld_Itm>();
            _obsTransExpensesCredit_Acc_Chq = new ObservableCollection<TransExpensesCredit_Acc_Chq>();

            _TransBonExpenses_Acc_Trck = new TransBonExpenses_Acc_Trck();
            _TransBonExpensesD_LdUnld_Itm = new TransBonExpensesD_LdUnld_Itm();
            Haid();

            // Three parameter names are sent in one FillComboes request, so a single completion
            // brings the data for all three.
            ObservableCollection<string> obsParameters = new ObservableCollection<string>();
            obsParameters.Add("TRNS_EXP_TYPE");
            obsParameters.Add("ACC_ID_CASH");
            obsParameters.Add("BON_TYPE");
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The counter is raised before the call is started, so the count already includes this
            // call by the time its completion can arrive.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcTransClient proxy1 = RenvarexWcfFactory.Create<svcTransClient>();
                proxy1.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                // The service is asked about the key TRANS_BON_EXPENSES; the answer comes back
                // only in IsAccountsDirected_Completed.
                proxy1.IsAccountsDirectedAsync("TRANS_BON_EXPENSES");
            }
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcTransClient proxy = RenvarexWcfFactory.Create<svcTransClient>();
                proxy.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                proxy.FillComboesAsync(obsParameters);
            }
        
            // These run synchronously right after both requests are sent, without waiting for
            // combo data, account direction or permissions.
            initDataGrid();
            // Fields start disabled until later code enables them.
            EnableFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();

        }
    }
}
