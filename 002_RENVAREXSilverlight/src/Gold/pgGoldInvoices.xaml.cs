/*
 * A gold invoice entry page in Silverlight. It has header fields, a detail entry strip (sp1) that
 * feeds the grid dg1, and total and discount/addition panels (sp2–sp4). The constructor runs in
 * this order: it sets up state, builds the controls, shows or hides fields for the voucher type,
 * starts two async loads (screen permissions and combo data), and ties many inputs to one shared
 * change flag. The page stays transparent until the permission load finishes and GetPerm_Completed
 * reveals it. When a header id greater than zero is passed in, the page becomes a view-only layout
 * with navigation and editing hidden.
 */
namespace RENVAREX.Silverlight.Gold
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.Utilities;
    using SilverFlow.Controls;

    public partial class pgGoldInvoices : Page
    {
        public FloatingWindowHost FloatingWinHst;
        public System.EventHandler OpenScreenFromMainProject;
        string _sp1RowIndex = "";

        /// <summary>
        /// Screen key, set once in the constructor and passed with LayoutRoot to LangPermSetting.
        /// It selects which permission and screen-setting record is loaded and saved.
        /// </summary>
        string _ScreenPerm;
        /// <summary>
        /// Created once in the constructor. Its GetPermAsync completion drives GetPerm_Completed,
        /// and btnScreenSetting_Click uses it to save the chosen screen setting.
        /// </summary>
        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;
        ObservableCollection<ListOfCombo> _ListCombo = new ObservableCollection<ListOfCombo>();

        /// <summary>
        /// Account id for the current invoice. The constructor resets it to 0.
        /// </summary>
        decimal _AccId;

        bool _EnableBtnFields;
        int _ChangeVchrNum;
        /// <summary>
        /// Counter reset to 0 in the constructor.
        /// </summary>
        int _FirstTime;
        /// <summary>
        /// Keeps the constructor's vVoucherTypes. The same value also goes straight to
        /// FieldsVisibility.
        /// </summary>
        int _VoucherTypes;
        RENVAREX.Entities.OtherEntities.GoldInvoice_Accounts _GoldInvoice_Accounts;

        /// <summary>
        /// Detail lines of the invoice. The constructor creates it empty, before
        /// InitializeComponent runs.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts> _ListGoldInvoiceD_Accounts;
        /// <summary>
        /// Detail line currently shown in the sp1 entry strip. The constructor assigns a fresh
        /// instance twice; the second one is the instance passed to FillSp1.
        /// </summary>
        RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts _OneGoldInvoiceD_Accounts;



        /// <summary>
        /// Info for deleted entities. The constructor creates it empty.
        /// </summary>
        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _ListDeletedEntitiesInfo;

        /// <summary>
        /// One flag shared by reference. Every TextChangeFlag built in the constructor gets this
        /// same instance, so a change to any header, detail or discount/addition field sets one
        /// common flag. It starts false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Six type ids kept as a single comma-separated string.
        /// </summary>
        string _TypeIds = "903,904,9001,9002,9011,9012";

        /// <summary>
        /// Header id from the constructor. A value greater than zero switches the page into the
        /// view-only layout.
        /// </summary>
        decimal _HId;
        /// <summary>
        /// Invoice id passed in as vGldInvId.
        /// </summary>
        decimal _VchrIdFromDet;

       



        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        ConnectScrolls _ScrollViewConnect;

        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Plain get/set over _FloatingWindowHosted, with no change notification or checks.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Named controls of the page. The constructor touches them only after InitializeComponent
        /// has run.
        /// </summary>
        internal BusyIndicator MybusyIndicator;
        internal Grid LayoutRoot;
        internal Border border1;
        internal Label lblFrmName;
        internal myButton btnScreenSetting;
        internal myComboBox cmbScreenSetting;
        internal TextBlock txbScreenSetting;
        internal myButton btnSetting;
        internal myButton btnVideo;
        internal Button btnHistorical;
        internal CheckBox ckbInvIsWithForeignCurrencyFlag;
        internal Label lblInvIsWithForeignCurrencyFlag;
        internal myComboBox cmbCurId;
        internal TextBox txtRateAmount;
        internal Label lblGldInvNum;
        internal TextBox txtGldInvNum;
        internal Label lblGldInvDate;
        internal myDatePicker dtpGldInvDate;
        internal Label lblAccGuidIdCashAcc;
        internal myComboBox cmbAccGuidIdCashAcc;
        internal Label lblAccNum;
        internal TextBox txtAccNum;
        internal Label lblAccName;
        internal TextBox txtAccName;
        internal Label lblGldInvNote;
        internal TextBox txtGldInvNote;
        internal myButton btnAddRow1;
        internal myButton btnCancelRow1;
        internal TextBlock btlAddRow1;
        internal ScrollViewer sv1;
        internal StackPanel sp1;
        internal StackPanel sp1spAccNum;
        internal Label sp1lblAccNum;
        internal TextBox sp1txtAccNum;
        internal StackPanel sp1spAccName;
        internal Label sp1lblAccName;
        internal TextBox sp1txtAccName;
        internal StackPanel sp1spGldInvdPrice;
        internal Label sp1lblGldInvdPrice;
        internal TextBox sp1txtGldInvdPrice;
        internal StackPanel sp1spGldInvdFPrice;
        internal Label sp1lblGldInvdFPrice;
        internal TextBox sp1txtGldInvdFPrice;
        internal StackPanel sp1spGldQuantity;
        internal Label sp1lblGldQuantity;
        internal TextBox sp1txtGldQuantity;
        internal StackPanel sp1spGldInvdKerat;
        internal Label sp1lblGldInvdKerat;
        internal TextBox sp1txtGldInvdKerat;
        internal StackPanel sp1spGldInvdDebitW;
        internal Label sp1lblGldInvdDebitW;
        internal TextBox sp1txtGldInvdDebitW;
        internal StackPanel sp1spGldInvdCreditW;
        internal Label sp1lblGldInvdCreditW;
        internal TextBox sp1txtGldInvdCreditW;
        internal StackPanel sp1spGldInvdDebitS;
        internal Label sp1lblGldInvdDebitS;
        internal TextBox sp1txtGldInvdDebitS;
        internal StackPanel sp1spGldInvdCreditS;
        internal Label sp1lblGldInvdCreditS;
        internal TextBox sp1txtGldInvdCreditS;
        internal StackPanel sp1spGldInvdDebit;
        internal Label sp1lblGldInvdDebit;
        internal TextBox sp1txtGldInvdDebit;
        internal StackPanel sp1spGldInvdFDebit;
        internal Label sp1lblGldInvdFDebit;
        internal TextBox sp1txtGldInvdFDebit;
        internal StackPanel sp1spGldInvdCredit;
        internal Label sp1lblGldInvdCredit;
        internal TextBox sp1txtGldInvdCredit;
        internal StackPanel sp1spGldInvdFCredit;
        internal Label sp1lblGldInvdFCredit;
        internal TextBox sp1txtGldInvdFCredit;
        internal StackPanel sp1spGldInvdNote;
        internal Label sp1lblGldInvdNote;
        internal TextBox sp1txtGldInvdNote;
        /// <summary>
        /// Detail grid. Its edit and delete columns are found by header name, and dg1 is registered
        /// with LangPermSetting so language and permission handling covers the grid too.
        /// </summary>
        internal myDataGrid dg1;
        /// <summary>
        /// These two template columns (delete and edit) are hidden in the view-only layout.
        /// </summary>
        internal DataGridTemplateColumn dg1btnDelDGHeader;
        internal DataGridTemplateColumn dg1btnEditDGHeader;
        internal DataGridTextColumn dg1txtGldInvdId;
        internal DataGridTextColumn dg1txtAccId;
        internal DataGridTextColumn dg1txtAccNum;
        internal DataGridTextColumn dg1txtAccNameA;
        internal DataGridTextColumn dg1txtAccNameE;
        internal DataGridTextColumn dg1txtGldInvdPrice;
        internal DataGridTextColumn dg1txtGldInvdFPrice;
        internal DataGridTextColumn dg1txtGldQuantity;
        internal DataGridTextColumn dg1txtGldInvdKerat;
        internal DataGridTextColumn dg1txtGldInvdDebitW;
        internal DataGridTextColumn dg1txtGldInvdCreditW;
        internal DataGridTextColumn dg1txtGldInvdDebitS;
        internal DataGridTextColumn dg1txtGldInvdCreditS;
        internal DataGridTextColumn dg1txtGldInvdDebit;
        internal DataGridTextColumn dg1txtGldInvdFDebit;
        internal DataGridTextColumn dg1txtGldInvdCredit;
        internal DataGridTextColumn dg1txtGldInvdFCredit;
        internal DataGridTextColumn dg1txtGldInvdNote;
        internal myButton btnFirst;
        internal myButton btnPrevious;
        internal myButton btnNext;
        internal myButton btnLast;
        internal myButton btnNew;
        internal TextBlock btlNew;
        internal myButton btnEdit;
        internal TextBlock btlEdit;
        internal myButton btnSave;
        internal Image imgSave;
        internal TextBlock btlSave;
        internal myButton btnCancel;
        internal Image imgCancel;
        internal TextBlock btlCancel;
        internal myButton btnDelete;
        internal TextBlock btlDelete;
        internal myButton btnSearch;
        internal TextBlock btlSearch;
        internal StackPanel sp2;
        internal StackPanel sp2spTotalCredit;
        internal Label sp2lblTotalCredit;
        internal TextBox sp2txtTotalCredit;
        internal StackPanel sp2spTotalDebit;
        internal Label sp2lblTotalDebit;
        internal TextBox sp2txtTotalDebit;
        internal StackPanel sp2spTotalCreditS;
        internal Label sp2lblTotalCreditS;
        internal TextBox sp2txtTotalCreditS;
        internal StackPanel sp2spTotalDebitS;
        internal Label sp2lblTotalDebitS;
        internal TextBox sp2txtTotalDebitS;
        internal StackPanel sp2spTotalCreditW;
        internal Label sp2lblTotalCreditW;
        internal TextBox sp2txtTotalCreditW;
        internal StackPanel sp2spTotalDebitW;
        internal Label sp2lblTotalDebitW;
        internal TextBox sp2txtTotalDebitW;
        internal StackPanel sp3;
        internal StackPanel sp3spDisAddCredit;
        internal TextBox sp3txtDisAddCredit;
        internal StackPanel sp3spDisAddDebit;
        internal TextBox sp3txtDisAddDebit;
        internal StackPanel sp3spDisAddCreditS;
        internal TextBox sp3txtDisAddCreditS;
        internal StackPanel sp3spDisAddDebitS;
        internal TextBox sp3txtDisAddDebitS;
        internal StackPanel sp3spDisAdd;
        internal Label sp3lblDisAdd;
        internal StackPanel sp4;
        internal StackPanel sp4spTotalDisAddCredit;
        internal TextBox sp4txtTotalDisAddCredit;
        internal StackPanel sp4spTotalDisAddDebit;
        internal TextBox sp4txtTotalDisAddDebit;
        internal StackPanel sp4spTotalDisAddCreditS;
        internal TextBox sp4txtTotalDisAddCreditS;
        internal StackPanel sp4spTotalDisAddDebitS;
        internal TextBox sp4txtTotalDisAddDebitS;
        internal StackPanel sp4spTotalDisAdd;
        internal Label sp4lblTotalDisAdd;
        internal ValidationSummary validationSummary;
        internal CheckBox ckbTransReceivableGoldFlag;
        internal Button btnAccSearch;



        /// <summary>
        /// Builds the page. vVoucherTypes chooses the visible fields, vGldInvId is stored as
        /// _VchrIdFromDet, and vHId decides between the full editing layout and the view-only one.
        /// Collections and the detail line are created before InitializeComponent, and every
        /// control access comes after it.
        /// </summary>
        public pgGoldInvoices(int vVoucherTypes, string Vstr, decimal vGldInvId, decimal vHId)
        {
            _HId = vHId;
            _VchrIdFromDet = vGldInvId;
            _FirstTime = 0;
            _AccId = 0;
            _VoucherTypes = vVoucherTypes;
            _OneGoldInvoiceD_Accounts = new RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts();

            _ListGoldInvoiceD_Accounts = new ObservableCollection<RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts>();
            _ListDeletedEntitiesInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();

            // Must come before any control field is used; everything below reads or changes
            // LayoutRoot and the named controls.
            this.InitializeComponent();
            _ScreenPerm = "mnuGoldInvoicesDebitSale";

            _Lng = (RENVAREXLaneguage.Arabic);
            // _Lng is set to Arabic just above, so the first branch runs and the layout flows
            // right to left.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // Field visibility for the voucher type is applied before LangPermSetting is created
            // around LayoutRoot.
            FieldsVisibility(vVoucherTypes);

            // The grid is registered and the completion handler attached before GetPermAsync
            // starts, so the handler is in place before the async result arrives.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-setting button stays hidden until btnSetting is clicked. The combo gets two
            // entries (index 0 current setting, index 1 original setting) and starts on index 0.
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;


            // Keeps the whole page invisible until GetPerm_Completed sets opacity back to 1 after
            // the language and permission settings are applied.
            this.LayoutRoot.Opacity = 0;
            // Each TextChangeFlag ties one control to the shared _TextChangedFlag. The wrappers
            // are not kept in fields; only the shared flag is read later.
            new TextChangeFlag(txtGldInvNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(dtpGldInvDate, _TextChangedFlag);
            new TextChangeFlag(txtRateAmount, _TextChangedFlag);

            // Detail entry fields (account, price, quantity, weight and amount debit/credit) are
            // tracked with the same flag as the header.
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdFPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldQuantity, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdKerat, _TextChangedFlag);
           
            new TextChangeFlag(sp1txtGldInvdDebitW, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdCreditW, _TextChangedFlag);

            new TextChangeFlag(sp1txtGldInvdDebitS, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdCreditS, _TextChangedFlag);

            new TextChangeFlag(sp1txtGldInvdDebit, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdCredit, _TextChangedFlag);

            new TextChangeFlag(sp1txtGldInvdFDebit, _TextChangedFlag);
            new TextChangeFlag(sp1txtGldInvdFCredit, _TextChangedFlag);

            // Discount/addition fields and their totals also set the shared change flag.
            new TextChangeFlag(sp3txtDisAddDebitS, _TextChangedFlag);
            new TextChangeFlag(sp3txtDisAddCreditS, _TextChangedFlag);
            new TextChangeFlag(sp3txtDisAddDebit, _TextChangedFlag);
            new TextChangeFlag(sp3txtDisAddCredit, _TextChangedFlag);

            new TextChangeFlag(sp4txtTotalDisAddDebit, _TextChangedFlag);
            new TextChangeFlag(sp4txtTotalDisAddCredit, _TextChangedFlag);
            new TextChangeFlag(sp4txtTotalDisAddDebitS, _TextChangedFlag);
            new TextChangeFlag(sp4txtTotalDisAddCreditS, _TextChangedFlag);


            // Foreign-currency label, rate and currency combo start collapsed, while the checkbox
            // itself stays visible.
            lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
            txtRateAmount.Visibility = Visibility.Collapsed;
            cmbCurId.Visibility = Visibility.Collapsed;
            dtpGldInvDate.SelectedDateFormat = DatePickerFormat.Short;
            MyToolTips();
            TabOrder();
            MyValidation();
            // Buttons and fields start disabled. GetPerm_Completed repeats this call once the
            // settings are applied.
            EnableBtnFields(false);
            // View-only layout for an invoice opened with a header id. Account inputs are
            // disabled; new, navigation, delete, search, edit, save and cancel are hidden; the
            // grid's edit and delete columns are hidden. The foreign-currency checkbox is
            // explicitly set to enabled.
            if (_HId > 0)
            {
                this.btnAccSearch.Visibility = Visibility.Collapsed;

                txtAccNum.IsEnabled = false;
                txtAccName.IsEnabled = false;
                cmbAccGuidIdCashAcc.IsEnabled = false;
                btnNew.Visibility = Visibility.Collapsed;
                btnFirst.Visibility = Visibility.Collapsed;
                btnPrevious.Visibility = Visibility.Collapsed;
                btnNext.Visibility = Visibility.Collapsed;
                btnLast.Visibility = Visibility.Collapsed;
                btnDelete.Visibility = Visibility.Collapsed;
                btnSearch.Visibility = Visibility.Collapsed;
                btnEdit.Visibility = Visibility.Collapsed;
                btnSave.Visibility = Visibility.Collapsed;
                btnCancel.Visibility = Visibility.Collapsed;
                ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                ckbTransReceivableGoldFlag.Visibility = Visibility.Collapsed;

                // Columns are looked up by their header name, so reordering columns in the grid
                // does not change which ones are hidden.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Visibility = Visibility.Collapsed;

            }
            // A new empty detail line replaces the one made at the top of the constructor and is
            // passed to FillSp1 for the entry strip.
            _OneGoldInvoiceD_Accounts = new RENVAREX.Entities.OtherEntities.GoldInvoiceD_Accounts();
            FillSp1(_OneGoldInvoiceD_Accounts);
            // The busy indicator is switched on with the loading message just before the combo
            // request starts.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The WCF client comes from HitWcfFactory. The completion handler is attached before
            // FillComboesAsync, and the constructor returns while the combo data is still loading.
            RENVAREX.Silverlight.GoldInvoicesService.svcGoldInvoicesClient client = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.GoldInvoicesService.svcGoldInvoicesClient>();
            client.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.GoldInvoicesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();
        }


        /// <summary>
        /// Runs when the permission load finishes. It applies control languages, then the saved
        /// screen setting, then the log permission setting with the "HIDDEN" mode. Only after these
        /// steps does it make the page visible and disable buttons and fields again.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
            // Repeats the constructor's call after the permission and screen settings have been
            // applied.
            EnableBtnFields(false);
        }

        /// <summary>
        /// Only reveals the save-setting button; nothing is saved until btnScreenSetting is
        /// clicked.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Saves the combo's selected index through LangPermSetting, with 0 as the fallback when
        /// Nvl gets no usable index. For example, choosing the original setting passes 1. The
        /// button is then hidden again until btnSetting is clicked.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl( this.cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }



    }
}
