/*
 * Runs a Silverlight page for entering the lines of an opening-balance voucher. The constructor
 * asks the vouchers service for the currency and voucher-type lists. Choosing a voucher type then
 * loads the last voucher of that type, and SaveMAsync creates an empty voucher when none is found.
 * Once a voucher is loaded, Binding filters the virtual grid collection by its VCHR_ID, and
 * SearchTable_Completed builds the grid columns and requests screen permissions; the page becomes
 * visible only when that request completes. The entry panel sp1 edits one line at a time: lookups
 * run on lost focus, amount boxes convert foreign and local values through the rate, SaveD sends
 * the line, and SaveD_Completed writes it into the grid while SumVoucher keeps the running debit,
 * credit and difference totals.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using SrvAccVouchers = RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.BasicEntities;
using SrvRates = RENVAREX.Silverlight.RefRatesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.ACC;
using System.ComponentModel;
using SilverFlow.Controls;



namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountsOpeningBalance : Page
    {
        /// <summary>
        /// One flag is shared by the four TextChangeFlag helpers created in the constructor. The
        /// lost-focus handlers of the account and cost-center boxes run their lookup only while it
        /// is set, and they clear it afterwards.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Drives the virtual grid. BuildColumnInDataGrid configures its source and columns, and
        /// Binding sets its where clause. Its asyncVirtualC is both dg1's ItemsSource and the row
        /// store that the save, edit and delete handlers read and write by row index.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch(1);
        /// <summary>
        /// Passed as the last argument of SaveDAsync each time a line is saved.
        /// </summary>
        private decimal? _H_Id;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Taken from CommonValues.Lng. Arabic selects the *_A name fields and right-to-left
        /// layout; English selects the *_E fields. Any other value leaves both branches unrun
        /// wherever the language is tested.
        /// </summary>
        RENVAREXLaneguage _Lng;
        List<ListOfCombo> _lstStorIds;
        List<ListOfCombo> _lstInputType;
        List<ListOfCombo> _lstVoucherTypes;
        /// <summary>
        /// Currency rows taken from the FillComboes reply. Besides feeding sp1cmbCUR_NAME,
        /// SaveD_Completed uses Single to look up the saved line's currency names here, so every
        /// saved Cur_Id must match exactly one entry in this list.
        /// </summary>
        List<ListOfCombo> _lstCurrencies;
        /// <summary>
        /// Deletion list sent to the service. messageBoxD_Closed fills it with one detail id before
        /// DeleteAsync. SaveD clears it first, so a line save never carries deletions.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        ConnectScrolls _ScrollViewConnect;
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Grid columns captured from the XAML grid in the constructor, so that
        /// SearchTable_Completed can put them back after it clears dg1.Columns.
        /// </summary>
        DataGridColumn DGEdit;
        DataGridColumn DGDel;//عمود الحذف ايجاد عمود
        DataGridColumn DGCostCenterNameSearch;
        int _StartInput;
        int _StartRowEdit;

        /// <summary>
        /// Row index of the line loaded for editing, kept as text. Empty means the panel holds a
        /// new line. It is set by dg1btnEditDGRow_Click, cleared by ClearFields, and read by SaveD
        /// and SaveD_Completed to choose between adding and updating.
        /// </summary>
        string _sp1RowIndex;
        /// <summary>
        /// Stays 0 until GetVoucherFromVchrId_Completed loads a voucher, then becomes 1.
        /// sp1cmbCUR_NAME_SelectionChanged requests a rate only when this is 1, so the currency
        /// setup during loading sends no rate request.
        /// </summary>
        int _FirstTime;//لمعرفة أول مرة لتحميل النموذج
        int _MybusyIndicatorCount;
        /// <summary>
        /// Voucher type this screen requests, set in the constructor. It is sent to
        /// FillComboesAsync and compared with the returned voucher types to pick the initial
        /// selection.
        /// </summary>
        int _VchrTypeWindowScreen;
        /// <summary>
        /// Display copy of the line being saved. SaveD builds it, SaveD_Completed copies its fields
        /// into the grid row, and it is then set to null.
        /// </summary>
        VouchersD_Cheques _OneVouchersDCheques;
        /// <summary>
        /// Header voucher currently shown. Its Vchr_Id filters the grid in Binding, becomes the
        /// parent id of every line SaveD sends, and is passed to the report in btnPrint_Click.
        /// </summary>
        AccVouchers _OneAccVoucher;
        /// <summary>
        /// Holds the single AccVouchersD that SaveD sends; it is cleared before each save.
        /// </summary>
        ObservableCollection<AccVouchersD> _obsVchrD = new ObservableCollection<AccVouchersD>();
        ObservableCollection<AccCheques> _obsChq = new ObservableCollection<AccCheques>();
        AccVouchersD _OneVchrD;
        int _CurrentRowIndex;
        /// <summary>
        /// Row dictionary that SaveD_Completed fills for a newly added line before appending it to
        /// asyncVirtualC.
        /// </summary>
        RowDic _OneDicStringObj;
        /// <summary>
        /// Running totals shown in txtTotalDebit, txtTotalCredit and txtDifference. The server
        /// summation replaces them on load; SumVoucher adjusts them on add, edit and delete, and
        /// _Difference is always debit minus credit.
        /// </summary>
        double _TotalDebit;
        double _TotalCredit;
        double _Difference;
        /// <summary>
        /// Cost center chosen by lookup or loaded from the row being edited. It is 0 when no cost
        /// center is set.
        /// </summary>
        decimal _sp1CostCenterId;
        decimal? _OldVchrId = null;
        decimal? _sp1ChqDrawerId = null;
        /// <summary>
        /// Detail id of the row being edited, so SaveD sends it as Vchrd_Id. ClearFields resets it
        /// to 0, so a new line is sent with id 0.
        /// </summary>
        decimal _sp1VchrdId;
        /// <summary>
        /// Account id from the last accepted lookup or from the row being edited. A cancelled
        /// lookup or ClearFields sets it to 0.
        /// </summary>
        decimal? _sp1AccId = null;

        /// <summary>
        /// Set to 1 while a row is loaded for editing and back to 0 after a save. The delete button
        /// acts only while this is 0.
        /// </summary>
        int _EditProcessFlag;
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        /// <summary>
        /// Permission and setting key for this screen, handed to LangPermSetting.
        /// </summary>
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        #region Constructor

        /// <summary>
        /// Sets up the page and starts the loading chain: FillComboes, then voucher-type selection,
        /// then Navigation, then GetVoucherFromVchrId, then Binding, then SearchTable, then
        /// GetPerm. Every step after the FillComboes request runs in a completion handler. The page
        /// therefore stays transparent with the busy indicator on until GetPerm_Completed sets
        /// Opacity to 1.
        /// </summary>
        public pgAccountsOpeningBalance()
        {
            _StartInput = 0;
            _VchrTypeWindowScreen = 101;

            InitializeComponent();
            _ScreenPerm = "mnuAccountsOpeningBalance";
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
            // The save-setting button starts hidden; btnSetting_Click shows it and
            // btnScreenSetting_Click hides it again.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // The index chosen in this combo, 0 for the first item and 1 for the second, is what
            // btnScreenSetting_Click passes to SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The three button columns are found by header name now, while they are still in dg1.
            // SearchTable_Completed later clears the column set and re-adds them in front of the
            // generated columns.
            DGDel = Tools.GetColFromColName(dg1, "dg1btnDelDGHeader");
            DGEdit = Tools.GetColFromColName(dg1, "dg1btnEditDGHeader");
            DGCostCenterNameSearch = Tools.GetColFromColName(dg1, "dg1btnCostCenterNameSearch");

            // In a freshly constructed page the field is still null, so the first branch runs
            // here.
            if (_OneVouchersDCheques == null)
            {
                _OneVouchersDCheques = new VouchersD_Cheques();
            }
            else
            {
                Tools.ClearFields(_OneVouchersDCheques);
            }

            _Lng = CommonValues.Lng;

            // For a language other than Arabic or English, the flow direction is left unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {

                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Grid data requested through toolsSearch comes back through these handlers.
            // SearchTable_Completed tells replies apart by their UserState.
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            toolsSearch.svcSearchObj.CountTableCompleted += new EventHandler<CountTableCompletedEventArgs>(CountTable_Completed);

            _FirstTime = 0;

            MyValidation();
            MyToolTips();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            #region Changes
            // These helpers are tied to the shared _TextChangedFlag, which the lost-focus handlers
            // of the same four boxes test and reset.
            new TextChangeFlag(sp1txtACC_NUM, _TextChangedFlag);
            new TextChangeFlag(sp1txtACC_NAME, _TextChangedFlag);
            new TextChangeFlag(sp1txtCOST_CENTER_NUM, _TextChangedFlag);
            new TextChangeFlag(sp1txtCOST_CENTER_NAME, _TextChangedFlag);
            #endregion

            // Normalises the entry boxes through Nvl: the rate defaults to 1, and the amounts
            // default to 0 formatted with CommonValues.DigitFormat.
            sp1txtRATE_AMOUNT.Text = ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0).ToString();
            sp1txtVCHRD_CREDIT.Text = ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_F_CREDIT.Text = ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_DEBIT.Text = ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_F_DEBIT.Text = ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            // Keeps the page invisible until GetPerm_Completed has applied language and permission
            // settings.
            LayoutRoot.Opacity = 0;
            lock (this)
            {
                _MybusyIndicatorCount++;
                SrvAccVouchers.svcVouchersClient p = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient>();
                p.FillComboesCompleted += new EventHandler<SrvAccVouchers.FillComboesCompletedEventArgs>(FillComboes_Completed);
                // The reply goes to FillComboes_Completed, which continues the chain.
                p.FillComboesAsync( _VchrTypeWindowScreen);
            }
        }
        #endregion

        #region Fill & Get Perm

        /// <summary>
        /// Last step of the loading chain, raised by the GetPermAsync call made in
        /// SearchTable_Completed. It applies language texts, saved screen settings and the log
        /// permission setting for "HIDDEN", then reveals the page.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region Button On Screen (Toolps - Setting - Binding)

        #region Tool Tips

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }
        #endregion

        #region Set Color on button setting
        /// <summary>
        /// Shows the save-setting button; btnScreenSetting_Click collapses it again after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves using the selected combo index, following the order of the items added in the
            // constructor.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion
        #endregion

        #region Validation
        private void MyValidation()
        {
            CustomValidation validateRequired = new CustomValidation();
            CustomValidationHIT validateHit = new CustomValidationHIT();
        }
        #endregion

        #region Fill Combo

        /// <summary>
        /// Splits the combined combo reply by EntityName into currencies and voucher types. It
        /// binds both combos with Id as the value and the language's name field as the display,
        /// then picks the voucher type and configures the grid columns. If either list is empty, it
        /// stops after a message, so no voucher type is selected and no voucher is loaded.
        /// </summary>
        private void FillComboes_Completed(object sender, SrvAccVouchers.FillComboesCompletedEventArgs e)
        {

            // Tools.IsErrorEntity inspects the first returned entity. Any answer other than
            // "CONTINUE" is treated as error text: it is shown and handling stops. The other
            // completion handlers follow the same pattern.
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            ObservableCollection<ListOfCombo> myComboesLists = e.Result;

            _lstCurrencies = myComboesLists.Where(p => p.EntityName == "lstCurrencies").ToList();

            if (_lstCurrencies.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            sp1cmbCUR_NAME.ItemsSource = _lstCurrencies;
            sp1cmbCUR_NAME.SelectedValuePath = "Id";

            _lstVoucherTypes = myComboesLists.Where(p => p.EntityName == "lstVoucherTypes").ToList();

            if (_lstVoucherTypes.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbVchrType.ItemsSource = _lstVoucherTypes;
            cmbVchrType.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbCUR_NAME.DisplayMemberPath = "NameA";
                cmbVchrType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbCUR_NAME.DisplayMemberPath = "NameE";
                cmbVchrType.DisplayMemberPath = "NameE";
            }

            // Preselects the currency whose Id is 0.
            sp1cmbCUR_NAME.SelectedValue = 0.0M;
                      
            // Selecting index 0 raises cmbVchrType_SelectionChanged, which starts a navigation
            // request. The selection made further down can raise it again for a different type, so
            // more than one navigation reply may arrive.
            cmbVchrType.SelectedIndex = 0;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Cur_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Cur_Id", "Id", "NameE");
            }



            // Looks for a voucher type whose Id equals _VchrTypeWindowScreen. If one is found, it
            // is selected. Otherwise, when the screen type is 101, type 1013 is selected instead.
            // Example: returned types 1011 and 1013 contain no 101, so 1013 is chosen.
            int _flagEdit = 0;
            foreach (ListOfCombo one in _lstVoucherTypes)
            {
                if (ToolsShare.Nvl(one.Id, 0.0M) == ToolsShare.Nvl(_VchrTypeWindowScreen, 0.0M))
                {
                    _flagEdit = 1;
                }
            }
            //نحط رقم نوع السند الافتتاحي 101
            if (_flagEdit == 1)
            {
                cmbVchrType.SelectedValue = ToolsShare.Nvl(_VchrTypeWindowScreen, 0.0M);
            }
            else if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0.0M) == 101.0M)
            {
                cmbVchrType.SelectedValue = 1013M;
            }
            // Column configuration happens here, while the navigation replies are still pending,
            // so toolsSearch is ready before Binding asks it for rows.
            BuildColumnInDataGrid();

        }
        /// <summary>
        /// Tells toolsSearch what to load: rows of "ACC#OPENING" keyed by VCHRD_ID. Columns with
        /// ColWidth 0 carry ids, serial and row number that the handlers read but users never see.
        /// Visible columns name their Arabic and English fields and headers. The edit, save and
        /// delete handlers index rows by these same keys, so a renamed key must change in all of
        /// them.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = "VCHRD_ID";
            toolsSearch.TableNameToSearch = "ACC#OPENING";
            toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            List<SearchColumnInfo> listSrchCol = new List<SearchColumnInfo>();


            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_ID" });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHR_ID", ColWidth = 0.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_SERIAL", ColWidth = 0.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0.0 });

            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc no", ColWidth = 120.0  });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc name", ColWidth =170.0  });

            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_ID", ColWidth = 0.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColNameE = "COST_CENTER_NUM", ColHeaderA = "رقم مركز الكلفة", ColHeaderE = "Cost center no", ColWidth =80.0  });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "مركز الكلفة", ColHeaderE = "Cost center", ColWidth = 100.0});

            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "CUR_ID", ColWidth = 0.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "CUR_NAME_A", ColNameE = "CUR_NAME_E", ColHeaderA = "العملة", ColHeaderE = "Currency", ColWidth =60.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "RATE_AMOUNT", ColNameE = "RATE_AMOUNT", ColHeaderA = "معامل العملة", ColHeaderE = "Rate", ColWidth = 60.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_F_DEBIT", ColNameE = "VCHRD_F_DEBIT", ColHeaderA = "مدين اجنبي", ColHeaderE = "F debit", ColWidth = 60.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_F_CREDIT", ColNameE = "VCHRD_F_CREDIT", ColHeaderA = "دائن اجنبي", ColHeaderE = "F credit", ColWidth =60.0 });

            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_DEBIT", ColNameE = "VCHRD_DEBIT", ColHeaderA = "مدين", ColHeaderE = "Debit", ColWidth = 60.0 });
            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_CREDIT", ColNameE = "VCHRD_CREDIT", ColHeaderA = "دائن", ColHeaderE = "Credit", ColWidth = 60.0 });

            listSrchCol.Add(new SearchColumnInfo() { ColNameA = "VCHRD_NOTE", ColNameE = "VCHRD_NOTE", ColHeaderA = "ملاحظات", ColHeaderE = "Notes", ColWidth = 150.0 });

            // The column list goes to toolsSearch; SearchTable_Completed later uses it through
            // AddColumnToGrid to create dg1's data columns.
            toolsSearch.FillColumnNameInDataGridInfoDic(listSrchCol);
        }
        #endregion

        #region Binding dg1

        /// <summary>
        /// Appends a VCHR_ID condition to the given filter and reloads the virtual collection.
        /// Example: an empty argument and Vchr_Id 57 produce " AND VCHR_ID = '57'". Clearing before
        /// LoadCount drops rows from a previously shown voucher. This requires _OneAccVoucher to be
        /// set; it is called only after GetVoucherFromVchrId_Completed assigns it.
        /// </summary>
        private void Binding(string vWhereStatement)
        {

            // A null or empty argument becomes "", so only the voucher condition remains.
            string whereFilter = ToolsShare.Nvl(vWhereStatement,"").Length > 0 ? ToolsShare.Nvl(vWhereStatement, "") : "";
            whereFilter += string.Format(" AND {0} = '{1}'", "VCHR_ID", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0));
            

            toolsSearch.WhereStatement = whereFilter;

            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }
        #endregion

        #region Navigation

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// e.Result is the voucher id found by NavigationAsync, with 0 meaning none was found. A
        /// nonzero id loads the voucher header and its debit/credit summation. Zero requests id -1
        /// and shows zero totals. An empty GetVoucherFromVchrId reply then makes its handler create
        /// a new voucher.
        /// </summary>
        private void Navigation_Completed(object sender, SrvAccVouchers.NavigationCompletedEventArgs e)
        {

            SrvAccVouchers.svcVouchersClient cln = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient>();
            cln.GetVoucherFromVchrIdCompleted += new EventHandler<SrvAccVouchers.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (e.Result != 0.0M)
            {
                cln.GetVoucherFromVchrIdAsync(e.Result);
                // The handler is attached after the first Async call. This still works because
                // both completions are raised later on the UI thread, after this method returns.
                cln.GetVoucherDSummationFromVchrIdCompleted += new EventHandler<SrvAccVouchers.GetVoucherDSummationFromVchrIdCompletedEventArgs>(GetVoucherDSummationFromVchrId_Completed);
                cln.GetVoucherDSummationFromVchrIdAsync(e.Result);
            }
            else
            {
                cln.GetVoucherFromVchrIdAsync(-1);


                // Only the text boxes are zeroed here; no summation is requested on this path.
                txtTotalDebit.Text = (0).ToString(CommonValues.DigitFormat);
                txtTotalCredit.Text = (0).ToString(CommonValues.DigitFormat);
                txtDifference.Text = (0).ToString(CommonValues.DigitFormat);

            }
        }

        /// <summary>
        /// The reply is a dictionary with VCHRD_DEBIT and VCHRD_CREDIT sums. Passing an empty type
        /// makes SumVoucher replace the running totals instead of adjusting them.
        /// </summary>
        private void GetVoucherDSummationFromVchrId_Completed(object sender, SrvAccVouchers.GetVoucherDSummationFromVchrIdCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            SumVoucher(ToolsShare.Nvl(e.Result["VCHRD_DEBIT"], 0.0), ToolsShare.Nvl(e.Result["VCHRD_CREDIT"], 0.0), "");

        }
        /// <summary>
        /// Adjusts or replaces the running totals and redisplays them. "ADD" adds the amounts,
        /// "DELETE" subtracts them, and any other type overwrites them. Example: totals 500/300 and
        /// ADD 100/0 give 600/300 with difference 300; DELETE 100/0 then returns to 500/300 and
        /// 200.
        /// </summary>
        private void SumVoucher(double vDebit, double vCedit, string vType)
        {
            switch (vType)
            {
                case "ADD":
                    _TotalDebit += vDebit;
                    _TotalCredit += vCedit;
                    _Difference = _TotalDebit - _TotalCredit;
                    break;
                case "DELETE":
                    _TotalDebit -= vDebit;
                    _TotalCredit -= vCedit;
                    _Difference = _TotalDebit - _TotalCredit;
                    break;
                default:
                    _TotalDebit = vDebit;
                    _TotalCredit = vCedit;
                    _Difference = _TotalDebit - _TotalCredit;
                    break;
            }


            txtTotalDebit.Text = _TotalDebit.ToString(CommonValues.DigitFormat);
            txtTotalCredit.Text = _TotalCredit.ToString(CommonValues.DigitFormat);
            txtDifference.Text = _Difference.ToString(CommonValues.DigitFormat);
        }
        /// <summary>
        /// Handles two outcomes. An empty reply means no voucher exists, so an empty header is
        /// saved and navigation repeats through SaveM_Completed. A non-empty reply takes the first
        /// voucher, binds its lines to the grid, and enables rate lookups.
        /// </summary>
        public void GetVoucherFromVchrId_Completed(object sender, SrvAccVouchers.GetVoucherFromVchrIdCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            // Empty reply: there is no voucher of the selected type yet.
            if (e.Result == null || e.Result.Count == 0)
            {
                if (_OneAccVoucher == null)
                { 
                _OneAccVoucher = new AccVouchers();
                 }
                else
                {
                    Tools.ClearFields(_OneAccVoucher);
                }

                txtVchrNum.Text = "1";
              
                dtpVchrDate.Text = Tools.Char_To_Date(CommonValues.FromDate);


                // New header: id 0, number "1", date CommonValues.FromDate, type from cmbVchrType,
                // with fixed flag values. Once it is saved, the next navigation finds a nonzero id
                // and takes the load path.
                AccVouchers _OneAccVoucherNew = new AccVouchers();
                _OneAccVoucherNew.Vchr_Id = 0;
                _OneAccVoucherNew.Vchr_Date = CommonValues.FromDate;
                _OneAccVoucherNew.Vchr_Num = "1";
                _OneAccVoucherNew.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0.0M);
                _OneAccVoucherNew.Vchr_Saved_Flag = 1;
                _OneAccVoucherNew.Inv_Id_Expenses = null;
                _OneAccVoucherNew.Vchr_Cheque_Flag = 0;
                _OneAccVoucherNew.Vchr_Disappear_Flag = 0;
                _OneAccVoucherNew.Enabled_Flag = 1;
                 SrvAccVouchers.svcVouchersClient cln1 = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient>();
                 cln1.SaveMCompleted += new EventHandler<SrvAccVouchers.SaveMCompletedEventArgs>(SaveM_Completed);
                 // No user state is passed, so SaveM_Completed takes its navigation branch rather
                 // than "ADD_ROW".
                 cln1.SaveMAsync(_OneAccVoucherNew, null, null, null, "NEW");


            }
            else if(e.Result.Count > 0)
            {
                txtVchrNum.Text = "1";

                dtpVchrDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
                // Only the first returned voucher is used.
                _OneAccVoucher = e.Result.ToList()[0];


                MybusyIndicator.IsBusy = false;
                dg1.Focus();
                dg1.BeginEdit();
                // Loads the grid for this voucher. Setting _FirstTime afterwards lets later
                // currency changes request rates.
                Binding("");
                _FirstTime = 1;
                sp1txtACC_NUM.Focus();
                sp1txtACC_NUM.SelectAll();
            }
        }
        #endregion

        #region Save Maisn Completed

        /// <summary>
        /// Handles the reply of a header save. A result Id of -999 skips the error check. An Id
        /// above 0 continues, either by reloading that voucher when the user state is "ADD_ROW" or
        /// by navigating again to the last voucher of the selected type.
        /// </summary>
        private void SaveM_Completed(object sender, SrvAccVouchers.SaveMCompletedEventArgs e)
        {

            string result;



            if (ToolsShare.Nvl(e.Result.Id, 0) != -999)
            {
                result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            if (ToolsShare.Nvl(e.Result.Id, 0m) > 0)
            {
                SrvAccVouchers.svcVouchersClient cln = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient>();
                // With "ADD_ROW", the saved voucher is reloaded directly and the same user state
                // is passed on.
                if (ToolsShare.Nvl((string)e.UserState, "") == "ADD_ROW")
                {
                    cln.GetVoucherFromVchrIdCompleted += new EventHandler<SrvAccVouchers.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    cln.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(e.Result.Id, 0.0M), "ADD_ROW");
                }
                else
                {
                    cln.NavigationCompleted += new EventHandler<SrvAccVouchers.NavigationCompletedEventArgs>(Navigation_Completed);
                    cln.NavigationAsync((ToolsShare.Nvl(cmbVchrType.SelectedValue, 0)), "1", "LAST", "", "LAST");
                }
            }


        }
        #endregion

        #region Search AccountNum

        /// <summary>
        /// Runs the account-number lookup only when one of the tracked boxes was edited since the
        /// last lookup.
        /// </summary>
        private void sp1txtACC_NUM_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the account lookup on "ACC_SUB" keyed by ACC_ID. vType is compared
        /// case-insensitively: "Num" searches ACC_NUM in full-text mode and "Name" searches the
        /// name column in text mode. vType must be one of these two, since any other value leaves
        /// searchLargeDataUser null before it is used. The chosen row is applied in
        /// frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            #region Search


            List<SearchColumnInfo> listSrchColAccId = new List<SearchColumnInfo>();
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0.0  });
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20.0 });
            ChildWindow1 winUserForScr = new ChildWindow1();
            SearchLargeData searchLargeDataUser = null;

            if (vType.ToUpper() == "Num".ToUpper())
            {
                listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0, IsSerchable = true, SearchMode = SearchMode.FullText});
                listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0 });
                searchLargeDataUser = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", listSrchColAccId);

                // When vIsEmpty is true, the search opens without a starting value; the shown
                // callers pass false.
                if (!vIsEmpty)
                {
                    searchLargeDataUser.SearchValue = sp1txtACC_NUM.Text.Trim();
                }
                // In both branches, focus returns to the account name box when the lookup closes.
                searchLargeDataUser.FocusedControlAfterClosed = sp1txtACC_NAME;

            }
             else if (vType.ToUpper() == "Name".ToUpper())
             {
                 listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0 });
                 listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0, IsSerchable = true, SearchMode = SearchMode.Text });
                 searchLargeDataUser = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", listSrchColAccId);

                 if (!vIsEmpty)
                 {
                     searchLargeDataUser.SearchValue = sp1txtACC_NAME.Text.Trim();
                 }
                   searchLargeDataUser.FocusedControlAfterClosed = sp1txtACC_NAME;

             }

            // Closing the host window forwards to the search control's Event_Closed. The control's
            // own Closed event reaches frmSearchOneColumn_Closed.
            searchLargeDataUser.ChildWindowHosted = winUserForScr;

            winUserForScr.rootGrid.Children.Add(searchLargeDataUser);

            winUserForScr.Width = 400;
            winUserForScr.Height = 400;
            string strUserType = "Window ";
            winUserForScr.Title = strUserType;

            searchLargeDataUser.Closed += new EventHandler(frmSearchOneColumn_Closed);
            winUserForScr.Closed += new EventHandler(searchLargeDataUser.Event_Closed);
            searchLargeDataUser.ShowAndCloseIfOneRowFound();
            #endregion
            
        }

        /// <summary>
        /// Handles grid data replies. For a "Binding" reply, on the first load only, it rebuilds
        /// the columns: the delete, edit and cost-center search buttons come first, followed by the
        /// generated data columns, and FrozenColumnCount 2 keeps the first two columns fixed.
        /// Permissions are requested at that point. Every "Binding" reply then resets dg1's
        /// ItemsSource to the virtual collection.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            string[] state = (e.UserState as string[]);
            if (state[0] == "Binding")
            {
                if (toolsSearch.FlagFirstTime)
                {
                    dg1.Columns.Clear();

                    dg1.Columns.Add(DGDel);
                    dg1.Columns.Add(DGEdit);
                    dg1.Columns.Add(DGCostCenterNameSearch);

                    dg1.FrozenColumnCount = 2;
                    toolsSearch.AddColumnToGrid(dg1, e.Result);
                    toolsSearch.FlagFirstTime = false;


                    // Puts the cost-center search button right after the visible cost-center name
                    // column of the current language. Example: if the name column has DisplayIndex
                    // 7, the button gets 8.
                    DataGridTextColumn DGCostCenterName = Tools.GetColFromColName(dg1,_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E") as DataGridTextColumn;
                    if (DGCostCenterName != null
                        &&
                        DGCostCenterName.Visibility == Visibility.Visible)
                    {
                        DGCostCenterNameSearch.DisplayIndex = 1 + DGCostCenterName.DisplayIndex;
                    }

                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "VCHRD_F_DEBIT")).Binding.StringFormat = CommonValues.DigitFormat;
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "VCHRD_F_CREDIT")).Binding.StringFormat = CommonValues.DigitFormat;
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "VCHRD_DEBIT")).Binding.StringFormat = CommonValues.DigitFormat;
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "VCHRD_CREDIT")).Binding.StringFormat = CommonValues.DigitFormat;

                    // LangPermSetting is created once, after dg1 has its columns, and registers
                    // dg1 under "LARGE_DATE_dg1". GetPermAsync completes in GetPerm_Completed.
                    _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
                    _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
                    _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
                    _LangPermSetting.GetPermAsync();

                }




                Tools.RemoveIfFirstRowDefault(e.Result);
                dg1.ItemsSource = toolsSearch.asyncVirtualC;

            }
            // The count label is refreshed for every reply, not only for "Binding" ones.
            lblResultCount.Content = ToolsShare.Nvl(toolsSearch.asyncVirtualC.Count, "");
        }
        private void CountTable_Completed(object sender, CountTableCompletedEventArgs e)
        { }
        /// <summary>
        /// Applies an account lookup result. An accepted row sets the account id, number and
        /// language-specific name. Any other result sets the id to 0 and empties both boxes, so the
        /// panel never keeps an id that does not match its text.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic searchLargeDataUser = sender as SearchBasic;
            if (searchLargeDataUser.DialogResult == true)
            {
                _sp1AccId = ToolsShare.Nvl(searchLargeDataUser.ReValueDic["ACC_ID"], 0.0M);

                sp1txtACC_NUM.Text = ToolsShare.Nvl(searchLargeDataUser.ReValueDic["ACC_NUM"], "");
                sp1txtACC_NAME.Text = ToolsShare.Nvl(searchLargeDataUser.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");


            }
            else
            {
                _sp1AccId = 0m;
                sp1txtACC_NUM.Text = "";
                sp1txtACC_NAME.Text = "";
            }

        }
        #endregion

        #region Search CostCenter Num
        /// <summary>
        /// Opens the cost-center lookup on "COST_CENTER" keyed by COST_CENTER_ID. vType must be
        /// exactly "NAME" or "NUM" (case-sensitive here, unlike SearchAcc). The control is tagged
        /// with UserState "CostCenter", which frmCostCenterNameSearch_Closed checks before applying
        /// anything. An empty search (from the button) shows the window directly; a typed value
        /// goes through ShowAndCloseIfOneRowFound.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType)
        {


            #region Search


            List<SearchColumnInfo> listSrchColAccId = new List<SearchColumnInfo>();
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_ID" });
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20.0 });
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0 });
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0 });
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY",ColWidth = 0.0 });
            listSrchColAccId.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0 });
           
            ChildWindow1 winUserForScr = new ChildWindow1();
            SearchLargeData searchLargeDataUser = null;

            if (vType == "NAME")
            {
                searchLargeDataUser = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@Name", SearchMode.Number, "COST_CENTER_ID", listSrchColAccId);
                if (!vIsEmpty)
                {
                    searchLargeDataUser.SearchValue = sp1txtCOST_CENTER_NAME.Text.Trim();
                }
                searchLargeDataUser.FocusedControlAfterClosed = sp1txtCOST_CENTER_NAME;

            }
            else if (vType == "NUM")
            {
                // The number branch sets no FocusedControlAfterClosed, unlike the name branch.
                searchLargeDataUser = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الرقم", "COST_CENTER_NUM@No", SearchMode.Number, "COST_CENTER_ID", listSrchColAccId);

                if (!vIsEmpty)
                {
                    searchLargeDataUser.SearchValue = sp1txtCOST_CENTER_NUM.Text.Trim();
                }

            }
             searchLargeDataUser.UserState = "CostCenter";
            searchLargeDataUser.ChildWindowHosted = winUserForScr;

            winUserForScr.rootGrid.Children.Add(searchLargeDataUser);

            winUserForScr.Width = 400;
            winUserForScr.Height = 400;
            string strUserType = "Window ";
            winUserForScr.Title = strUserType;
           
            
            
            searchLargeDataUser.Closed += new EventHandler(frmCostCenterNameSearch_Closed);
            winUserForScr.Closed += new EventHandler(searchLargeDataUser.Event_Closed);
            if (vIsEmpty)
            {
                winUserForScr.Show();
            }
            else
            {
                searchLargeDataUser.ShowAndCloseIfOneRowFound();
            } 
            #endregion
        }


        /// <summary>
        /// Applies a cost-center lookup result only when the closing control carries the
        /// "CostCenter" tag. Accepted: name, id and number are filled from the chosen row. Not
        /// accepted: the name shows HITMessages.None, the number is emptied and the id becomes 0,
        /// matching what ClearFields does.
        /// </summary>
        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic oneObj = sender as SearchBasic;

            if (oneObj.DialogResult == true)
            {
                if (ToolsShare.Nvl(oneObj.UserState, "") == "CostCenter")
                {
                    sp1txtCOST_CENTER_NAME.Text = ToolsShare.Nvl(oneObj.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _sp1CostCenterId = ToolsShare.Nvl(oneObj.ReValueDic["COST_CENTER_ID"], 0.0M);
                    sp1txtCOST_CENTER_NUM.Text = ToolsShare.Nvl(oneObj.ReValueDic["COST_CENTER_NUM"], "");  
                }



            }
            else if (ToolsShare.Nvl(oneObj.UserState, "") == "CostCenter")
            { 
                sp1txtCOST_CENTER_NAME.Text = HITMessages.None;
                sp1txtCOST_CENTER_NUM.Text = "";
                _sp1CostCenterId =0.0M;
            }





        }

        /// <summary>
        /// Looks up by cost-center number only when a tracked box changed, then clears the shared
        /// flag.
        /// </summary>
        private void sp1txtCOST_CENTER_NUM_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
               
                    SearchCostCenter(false, "NUM");
                
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Search CostCenter Name

        /// <summary>
        /// The button opens an unfiltered name search, shown directly rather than through the
        /// one-row shortcut.
        /// </summary>
        private void sp1btnCostCenterNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME");
        }
        private void sp1txtCOST_CENTER_NAME_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Change Currency & Rate
        /// <summary>
        /// After a valid entry, an empty rate becomes 1. An invalid entry is left as typed so the
        /// validation summary can show it.
        /// </summary>
        private void sp1txtRATE_AMOUNT_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtRATE_AMOUNT.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            sp1txtRATE_AMOUNT.Text = ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0).ToString();
        }

        /// <summary>
        /// Requests the rate for the chosen currency on the voucher date, converted with
        /// Date_To_Char. Before the first voucher load (_FirstTime 0) nothing is requested. The
        /// reply replaces the rate text in GetRates_Completed.
        /// </summary>
        private void sp1cmbCUR_NAME_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {

                SrvRates.svcRatesClient p = HitWcfFactory.Create<SrvRates.svcRatesClient>();
                p.GetRatesCompleted += new EventHandler<SrvRates.GetRatesCompletedEventArgs>(GetRates_Completed);
                p.GetRatesAsync(ToolsShare.Nvl(sp1cmbCUR_NAME.SelectedValue, 0.0M), ToolsShare.Date_To_Char(dtpVchrDate.Text));
            }
        }

        /// <summary>
        /// A null rate in the reply is shown as 1.
        /// </summary>
        private void GetRates_Completed(object sender, SrvRates.GetRatesCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            sp1txtRATE_AMOUNT.Text = ToolsShare.Nvl(e.Result, 1.0).ToString();

        }
        #endregion

        #region Delete from DataGrid

        /// <summary>
        /// Deletion is offered only while no row is loaded for editing. While _EditProcessFlag is
        /// 1, clicks do nothing.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EditProcessFlag == 0)
            {
                MessageBoxPopUp messageBoxD = new MessageBoxPopUp();
                messageBoxD.Closed += new EventHandler(messageBoxD_Closed);
                messageBoxD.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

            }
        }
        /// <summary>
        /// Only a Yes answer (DialogResult true) deletes. The detail id is read from
        /// dg1.SelectedIndex, so the selection must still be on the clicked row when the dialog
        /// closes.
        /// </summary>
        private void messageBoxD_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {


                _obsDeletedEntitiesInfo.Clear();
                _obsDeletedEntitiesInfo.Add(new DeletedEntityInfo() { EntityName = "AccVouchersD", ColumnName = "Vchrd_Id", ColumnData = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_ID"],0.0M)  });

                SrvAccVouchers.svcVouchersClient cln = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient> ();
                cln.DeleteCompleted += new EventHandler<SrvAccVouchers.DeleteCompletedEventArgs>(Delete_Completed);
                cln.DeleteAsync(_obsDeletedEntitiesInfo, "DET");
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }

        }

        /// <summary>
        /// Handles the delete reply. When element 1 of the reply equals iDupError (1), the row's
        /// amounts leave the totals and its slot is replaced by a deleted placeholder. Exceptions
        /// in that block are swallowed, and the finally block always turns the busy indicator off
        /// once the error check has passed.
        /// </summary>
        private void Delete_Completed(object sender, SrvAccVouchers.DeleteCompletedEventArgs e)
        {
           const int iDupError = 1;

            string result = Tools.IsErrorEntity( e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            try
            {
                if (ToolsShare.Nvl( e.Result[1], 0.0M) == iDupError)
                {
                    int iRowIndex = dg1.SelectedIndex;

                    // The amounts are read before RemoveAt changes the slot; reading them
                    // afterwards would get the placeholder's values.
                    SumVoucher(ToolsShare.Nvl(toolsSearch.asyncVirtualC[iRowIndex]["VCHRD_DEBIT"], 0.0), ToolsShare.Nvl(toolsSearch.asyncVirtualC[iRowIndex]["VCHRD_CREDIT"], 0.0), "DELETE");
                    // RemoveAt moves no row: it marks the row's own slot deleted, and the deleted
                    // placeholder is written into that same slot.
                    toolsSearch.asyncVirtualC.RemoveAt(iRowIndex);

                   toolsSearch.asyncVirtualC[iRowIndex] = toolsSearch.asyncVirtualC.DeletedDic();


                    // Raises a reset so dg1 redraws the changed slot.
                    toolsSearch.asyncVirtualC.FireCollectionReset();
                    _obsDeletedEntitiesInfo.Clear();
                }
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region Save From/Toa And Binding
        /// <summary>
        /// Serves both adding and editing; txbAddRow shows which mode applies. Only the account
        /// number, account name and voucher date are validated here. The amount boxes validate in
        /// their own lost-focus handlers.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            sp1txtACC_NUM.RaiseValidationError();
            sp1txtACC_NAME.RaiseValidationError();

            dtpVchrDate.RaiseValidationErrorDtp();


            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }


         
            // The current voucher's id becomes the parent of the saved line, so _OneAccVoucher
            // must already be loaded.
            SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0.0M));

        }
        #endregion

        #region Save From/To DataBase (D)
        /// <summary>
        /// Builds the line twice, as a VouchersD_Cheques display copy and as the AccVouchersD that
        /// is sent, then calls SaveDAsync. It proceeds only when the account name box is not empty;
        /// otherwise it returns without saving or a message. The two copies take the same values,
        /// so a field change must be made in both blocks.
        /// </summary>
        private void SaveD(decimal vVchr_Id)
        {

            _obsDeletedEntitiesInfo.Clear();
            if (sp1txtACC_NAME.Text.Length > 0 && sp1txtACC_NAME.Text.Length > 0)
            {
                _OneVouchersDCheques = new VouchersD_Cheques();
                _OneVouchersDCheques.Vchrd_Id = _sp1VchrdId;
                _OneVouchersDCheques.Vchr_Id = vVchr_Id;

                // A new line (empty _sp1RowIndex) gets serial -1. An edited line keeps the
                // VCHRD_SERIAL of its grid row.
                if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
                {
                    _OneVouchersDCheques.Vchrd_Serial = -1;
                }
                else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
                {
                    _OneVouchersDCheques.Vchrd_Serial = ToolsShare.Nvl(toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_SERIAL"], 0);
                }

                _OneVouchersDCheques.Acc_Id = ToolsShare.Nvl(_sp1AccId, 0.0M);

                _OneVouchersDCheques.Acc_Num = ToolsShare.Nvl(sp1txtACC_NUM.Text, "");
                // Only the current language's name is filled. The other name stays unset, and
                // SaveD_Completed writes it into the row as "".
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneVouchersDCheques.Acc_Name_A = ToolsShare.Nvl(sp1txtACC_NAME.Text, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _OneVouchersDCheques.Acc_Name_E = ToolsShare.Nvl(sp1txtACC_NAME.Text, "");
                }
                _OneVouchersDCheques.Cost_Center_Id = ToolsShare.Nvl(_sp1CostCenterId, 0.0M);
                _OneVouchersDCheques.Cost_Center_Num = ToolsShare.Nvl(sp1txtCOST_CENTER_NUM.Text, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneVouchersDCheques.Cost_Center_Name_A = ToolsShare.Nvl(sp1txtCOST_CENTER_NAME.Text, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _OneVouchersDCheques.Cost_Center_Name_E = ToolsShare.Nvl(sp1txtCOST_CENTER_NAME.Text, "");
                }
                // A hidden currency combo saves currency 0. A hidden rate box saves rate 1.
                if (sp1cmbCUR_NAME.Visibility == Visibility.Collapsed)
                {
                    _OneVouchersDCheques.Cur_Id = 0.0M;
                }
                else
                {
                    _OneVouchersDCheques.Cur_Id = ToolsShare.Nvl(sp1cmbCUR_NAME.SelectedValue, 0.0M);
                }

                if (sp1txtRATE_AMOUNT.Visibility == Visibility.Collapsed)
                {
                    _OneVouchersDCheques.Rate_Amount = 1.0;
                }
                else
                {
                    _OneVouchersDCheques.Rate_Amount = ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0);
                }

                // When a foreign amount box is hidden, the local amount is copied into the foreign
                // field. Example: debit 250 with the foreign debit box collapsed saves F_Debit
                // 250.
                if (sp1txtVCHRD_F_DEBIT.Visibility == Visibility.Collapsed)
                {
                    _OneVouchersDCheques.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0);
                }
                else
                {
                    _OneVouchersDCheques.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0);
                }

                if (sp1txtVCHRD_F_CREDIT.Visibility == Visibility.Collapsed)
                {
                    _OneVouchersDCheques.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0);
                }
                else
                {
                    _OneVouchersDCheques.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0);
                }

                _OneVouchersDCheques.Vchrd_Debit = ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0);
                _OneVouchersDCheques.Vchrd_Credit = ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0);
                _OneVouchersDCheques.Vchrd_Note = ToolsShare.Nvl(sp1txtVCHRD_NOTE.Text, "");

                // The flag is "D" when debit is at least credit and "C" otherwise. Example: 0/150
                // gives "C"; 0/0 gives "D".
                if (_OneVouchersDCheques.Vchrd_Debit >= _OneVouchersDCheques.Vchrd_Credit)
                {
                    _OneVouchersDCheques.Vchrd_Credit_Debit_Flag = "D";
                }
                if (_OneVouchersDCheques.Vchrd_Debit < _OneVouchersDCheques.Vchrd_Credit)
                {
                    _OneVouchersDCheques.Vchrd_Credit_Debit_Flag = "C";

                }



                // Cleared so that each save sends exactly one line.
                _obsVchrD.Clear();


                _OneVchrD = new AccVouchersD();
                _OneVchrD.Vchrd_Id = _OneVouchersDCheques.Vchrd_Id;
                _OneVchrD.Vchr_Id = _OneVouchersDCheques.Vchr_Id;


                _OneVchrD.Vchrd_Serial = _OneVouchersDCheques.Vchrd_Serial;
                _OneVchrD.Acc_Id = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Id, 0.0M);
                // The cost center comes from the field rather than from the display copy; both
                // hold the same value.
                _OneVchrD.Cost_Center_Id = ToolsShare.Nvl(_sp1CostCenterId, 0m);
                if (sp1cmbCUR_NAME.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Cur_Id = 0.0M;
                }
                else
                {
                    _OneVchrD.Cur_Id = ToolsShare.Nvl(sp1cmbCUR_NAME.SelectedValue, 0.0M);
                }
                if (sp1txtRATE_AMOUNT.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Rate_Amount = 1.0;
                }
                else
                {
                    _OneVchrD.Rate_Amount = ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0);
                }

                if (sp1txtVCHRD_F_DEBIT.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0);
                }
                else
                {
                    _OneVchrD.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0);
                }

                if (sp1txtVCHRD_F_CREDIT.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0);
                }
                else
                {
                    _OneVchrD.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0);
                }

                _OneVchrD.Vchrd_Debit = ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0);
                _OneVchrD.Vchrd_Credit = ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0);
                _OneVchrD.Vchrd_Note = ToolsShare.Nvl(sp1txtVCHRD_NOTE.Text, "");

                if (_OneVchrD.Vchrd_Debit >= _OneVchrD.Vchrd_Credit)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "D";
                }
                if (_OneVchrD.Vchrd_Debit < _OneVchrD.Vchrd_Credit)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "C";

                }
                // The line's Creation_Date is the voucher date text converted with Date_To_Char.
                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneVchrD.Enabled_Flag = 1;


                _obsVchrD.Add(_OneVchrD);
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                SrvAccVouchers.svcVouchersClient cln = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient>();
                cln.SaveDCompleted += new EventHandler<SrvAccVouchers.SaveDCompletedEventArgs>(SaveD_Completed);
               
                // Sends the voucher id, the one line, the cheque list, the just-cleared deletion
                // list and _H_Id. The reply arrives in SaveD_Completed.
                cln.SaveDAsync(vVchr_Id, _obsVchrD, _obsChq, _obsDeletedEntitiesInfo, _H_Id); 
            }
        }


        /// <summary>
        /// Writes the saved line into the grid and updates the totals. A new line (empty
        /// _sp1RowIndex) is appended as a fresh row whose VCHRD_ID and VCHRD_SERIAL both take the
        /// returned id. An edited line overwrites its row in place. The panel is cleared only when
        /// the returned Id is above 0.
        /// </summary>
        private void SaveD_Completed(object sender, SrvAccVouchers.SaveDCompletedEventArgs e)
        {

            string result = Tools.IsErrorEntity(e.Result);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }

            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                // NewEmptyDic supplies a row shaped like the grid's columns, which is then filled
                // key by key.
                _OneDicStringObj = toolsSearch.asyncVirtualC.NewEmptyDic();
                _OneDicStringObj["VCHRD_ID"] = ToolsShare.Nvl(e.Result.Id, 0.0M);
                _OneDicStringObj["VCHR_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchr_Id, 0.0M);
                _OneDicStringObj["VCHRD_SERIAL"] = ToolsShare.Nvl(e.Result.Id, 0.0M);
                _OneDicStringObj["ACC_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Id, 0.0M);
                _OneDicStringObj["ACC_NUM"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Num, "");
                _OneDicStringObj["ACC_NAME_A"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Name_A, "");
                _OneDicStringObj["ACC_NAME_E"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Name_E, "");

                _OneDicStringObj["COST_CENTER_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Id, 0.0M);
                _OneDicStringObj["COST_CENTER_NUM"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Num, "");
                _OneDicStringObj["COST_CENTER_NAME_A"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Name_A, "");
                _OneDicStringObj["COST_CENTER_NAME_E"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Name_E, "");

                _OneDicStringObj["CUR_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Cur_Id, 0.0M);
                // Single needs exactly one currency with this Cur_Id; a hidden combo sends 0, so
                // an entry with Id 0 is needed then.
                _OneDicStringObj["CUR_NAME_A"] = _lstCurrencies.Single(c => c.Id == ToolsShare.Nvl(_OneVouchersDCheques.Cur_Id, 0.0M)).NameA;
                _OneDicStringObj["CUR_NAME_E"] = _lstCurrencies.Single(c => c.Id == ToolsShare.Nvl(_OneVouchersDCheques.Cur_Id, 0.0M)).NameE;
                _OneDicStringObj["RATE_AMOUNT"] = ToolsShare.Nvl(_OneVouchersDCheques.Rate_Amount, 1.0);
                _OneDicStringObj["VCHRD_F_DEBIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_F_Debit, 0.0);
                _OneDicStringObj["VCHRD_F_CREDIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_F_Credit, 0.0);
                _OneDicStringObj["VCHRD_DEBIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Debit, 0.0);
                _OneDicStringObj["VCHRD_CREDIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Credit, 0.0);
                _OneDicStringObj["VCHRD_NOTE"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Note, ""); 

                // The row is appended before the reset and the totals update. Example: totals
                // 500/300 plus a new 0/120 line give 500/420 with difference 80.
                toolsSearch.asyncVirtualC.Add(_OneDicStringObj);
                
                toolsSearch.asyncVirtualC.FireCollectionReset();

                SumVoucher(ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Debit, 0.0), ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Credit, 0.0), "ADD");

                try
                {
                    // A failed scroll is ignored, including the case where First finds no visible
                    // column.
                    dg1.ScrollIntoView(_OneDicStringObj, dg1.Columns.Where(c => c.Visibility == Visibility.Visible).First());
                }
                catch
                {
                }

            }
            else
            {
                // An edit first removes the row's old amounts directly, then SumVoucher adds the
                // new ones. Example: totals 1000/400, old row 200/0, new 250/0 give 800/400 and
                // then 1050/400 with difference 650.
                _TotalDebit -= ToolsShare.Nvl(toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_DEBIT"], 0.0);
                _TotalCredit -= ToolsShare.Nvl(toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_CREDIT"], 0.0);

                SumVoucher(ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Debit, 0.0), ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Credit, 0.0), "ADD");

                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_ID"] = ToolsShare.Nvl(e.Result.Id, 0.0M);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHR_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchr_Id, 0.0M);

                // A serial of -1 takes the returned id; any other serial is kept.
                if (_OneVouchersDCheques.Vchrd_Serial == -1)
                {
                    toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_SERIAL"] = ToolsShare.Nvl(e.Result.Id, 0.0M);
                }
                else
                {
                    toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_SERIAL"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Serial, 0.0M);
                }

                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["ACC_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Id, 0.0M);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["ACC_NUM"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Num, "");
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["ACC_NAME_A"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Name_A, "");
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["ACC_NAME_E"] = ToolsShare.Nvl(_OneVouchersDCheques.Acc_Name_E, "");

                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["COST_CENTER_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Id, 0.0M);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["COST_CENTER_NUM"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Num, "");
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["COST_CENTER_NAME_A"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Name_A, "");
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["COST_CENTER_NAME_E"] = ToolsShare.Nvl(_OneVouchersDCheques.Cost_Center_Name_E, "");


                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["CUR_ID"] = ToolsShare.Nvl(_OneVouchersDCheques.Cur_Id, 0.0M);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["CUR_NAME_A"] = _lstCurrencies.Single(c => c.Id == ToolsShare.Nvl(_OneVouchersDCheques.Cur_Id, 0.0M)).NameA;
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["CUR_NAME_E"] = _lstCurrencies.Single(c => c.Id == ToolsShare.Nvl(_OneVouchersDCheques.Cur_Id, 0.0M)).NameE;
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["RATE_AMOUNT"] = ToolsShare.Nvl(_OneVouchersDCheques.Rate_Amount, 1.0);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_F_DEBIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_F_Debit, 0.0);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_F_CREDIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_F_Credit, 0.0);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_DEBIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Debit, 0.0);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_CREDIT"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Credit, 0.0);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)]["VCHRD_NOTE"] = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Note, "");

                toolsSearch.asyncVirtualC.FireCollectionReset();

                try
                {
                    dg1.ScrollIntoView(toolsSearch.asyncVirtualC[ToolsShare.Nvl(_sp1RowIndex, 0)], dg1.Columns.Where(c => c.Visibility == Visibility.Visible).First());
                }
                catch
                {
                }
            }
            // The edit flag returns to 0 after any successful reply, which re-enables delete, and
            // the display copy is released.
            MybusyIndicator.IsBusy = false;

            _EditProcessFlag = 0;
            _OneVouchersDCheques = null;
            // With a returned Id of 0 or less, the panel keeps its entries and _sp1RowIndex.
            if (ToolsShare.Nvl(e.Result.Id, 0m) > 0)
            {
                ClearFields();
                txbAddRow.Text = HITMessages.btnAddRow;

                MybusyIndicator.IsBusy = false;
                btnAddRow.Focus();
            }

        }

        #endregion

        /// <summary>
        /// Resets the entry panel to a new-line state. An empty _sp1RowIndex makes the next save an
        /// add, and the ids return to 0. The cost-center name shows HITMessages.None rather than an
        /// empty string. Selecting currency index 0 can raise SelectionChanged and a rate request
        /// whose reply replaces the rate set here.
        /// </summary>
        private void ClearFields()
        {
            Tools.ClearStackPanelFields(sp1);

            _sp1VchrdId = 0;
            _sp1AccId = 0m;
            sp1txtACC_NUM.Text = "";
            sp1txtACC_NAME.Text = "";
            sp1txtCOST_CENTER_NAME.Text = HITMessages.None;
            _sp1CostCenterId = 0.0M;
            sp1cmbCUR_NAME.SelectedIndex = 0;
            sp1txtRATE_AMOUNT.Text = 1.0.ToString();
            sp1txtVCHRD_F_DEBIT.Text = (0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_F_CREDIT.Text = (0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_DEBIT.Text = (0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_CREDIT.Text = (0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_NOTE.Text = "";
            _sp1RowIndex = "";
        }


        /// <summary>
        /// Drops validation errors, clears the panel and switches the button text back to add mode.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            ClearFields();
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// As each row is realised, the virtual collection is asked to load that index, and the row
        /// header shows the 1-based position: index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();

            toolsSearch.asyncVirtualC.LoadRow(index);
            e.Row.Header = e.Row.GetIndex() + 1;
        }


        /// <summary>
        /// Copies the selected grid row into the panel for editing. It sets _sp1RowIndex so the
        /// next save updates that row, sets the edit flag that blocks deletion, and switches the
        /// button text to Edit. The language decides which name fields are loaded.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _EditProcessFlag = 1;
            _sp1RowIndex = dg1.SelectedIndex.ToString();

            _sp1VchrdId = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_ID"], 0.0M);
            _sp1AccId = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ACC_ID"], 0.0M);
            sp1txtACC_NUM.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ACC_NUM"], "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtACC_NAME.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ACC_NAME_A"], "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtACC_NAME.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["ACC_NAME_E"], "");
            }

            sp1txtCOST_CENTER_NUM.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["COST_CENTER_NUM"], "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtCOST_CENTER_NAME.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["COST_CENTER_NAME_A"], "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtCOST_CENTER_NAME.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["COST_CENTER_NAME_E"], "");
            }
            _sp1CostCenterId = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["COST_CENTER_ID"], 0.0M);
            // If the currency differs from the current selection, SelectionChanged requests a
            // rate. Its reply can replace the rate text set on the next line.
            sp1cmbCUR_NAME.SelectedValue = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["CUR_ID"], 0.0M);
            sp1txtRATE_AMOUNT.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["RATE_AMOUNT"], 1.0).ToString();
            sp1txtVCHRD_F_DEBIT.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_F_DEBIT"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_F_CREDIT.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_F_CREDIT"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_DEBIT.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_DEBIT"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_CREDIT.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_CREDIT"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtVCHRD_NOTE.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["VCHRD_NOTE"], "");

            txbAddRow.Text = HITMessages.Edit;
            sp1txtACC_NUM.Focus();
            sp1txtACC_NUM.SelectAll();
        }

        /// <summary>
        /// Links scrolling of sv1 with dg1 and sp1, sets the tab sequence, and puts focus on the
        /// account number.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1, 1);
            TabOrder();
            
            sp1txtACC_NUM.Focus();
            
        }
        /// <summary>
        /// Registers the panel controls in tab order from the account number through the note and
        /// btnAddRow, then registers the account number again under "#1". sp1's width is then set
        /// from tabOrder.ScrollWidth, which starts at 96.0 here. Adding a new panel box means
        /// inserting it in this sequence.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0;



            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtACC_NUM, "");

            tabOrder.ControlLstAdd(sp1txtACC_NAME, "");

            tabOrder.ControlLstAdd(sp1txtCOST_CENTER_NUM, "");

            tabOrder.ControlLstAdd(sp1txtCOST_CENTER_NAME, "");

            tabOrder.ControlLstAdd(sp1cmbCUR_NAME, "");

            tabOrder.ControlLstAdd(sp1txtRATE_AMOUNT, "");

            tabOrder.ControlLstAdd(sp1txtVCHRD_F_DEBIT, "");

            tabOrder.ControlLstAdd(sp1txtVCHRD_F_CREDIT, "");

            tabOrder.ControlLstAdd(sp1txtVCHRD_DEBIT, "");

            tabOrder.ControlLstAdd(sp1txtVCHRD_CREDIT, "");

            tabOrder.ControlLstAdd(sp1txtVCHRD_NOTE, "");


            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtACC_NUM, "#1");


           sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;


        }

        #region Lost Focus

        /// <summary>
        /// Looks up by account name only when a tracked box changed, then clears the shared flag.
        /// </summary>
        private void sp1txtACC_NAME_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// After a valid, positive foreign debit, fills the local debit only if it is 0 or the rate
        /// is 1. When Divide_On_Currency_Rate is 1, local = foreign / rate; otherwise local =
        /// foreign × rate. Example: foreign 100 and rate 4 give 25 or 400. Both credit boxes are
        /// then zeroed, so a line holds only one side.
        /// </summary>
        private void sp1txtVCHRD_F_DEBIT_LostFocus(object sender, RoutedEventArgs e)
        {

            sp1txtVCHRD_F_DEBIT.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            sp1txtVCHRD_F_DEBIT.Text = ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0) > 0.0)
            {

                // With rate 1, the local debit is recomputed even when it already holds a value.
                if (ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.00) == 0.00 ||  ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0) == 1.0)
                {
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVCHRD_DEBIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0) / ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);

                    }
                    else
                    {
                        sp1txtVCHRD_DEBIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.0) * ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);
                    }
                }
                sp1txtVCHRD_F_CREDIT.Text = (0.0).ToString(CommonValues.DigitFormat);
                sp1txtVCHRD_CREDIT.Text = (0.0).ToString(CommonValues.DigitFormat);                          
            }
        }

        /// <summary>
        /// The reverse of the foreign-debit handler: after a valid, positive local debit, fills the
        /// foreign debit when that box is 0, hidden, or the rate is 1. When Divide_On_Currency_Rate
        /// is 1, foreign = local × rate; otherwise foreign = local / rate. Example: local 400 and
        /// rate 4 give 1600 or 100. Both credit boxes are then zeroed.
        /// </summary>
        private void sp1txtVCHRD_DEBIT_LostFocus(object sender, RoutedEventArgs e)
        {

            sp1txtVCHRD_DEBIT.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            sp1txtVCHRD_DEBIT.Text = ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0) > 0.0)
            {

                if (ToolsShare.Nvl(sp1txtVCHRD_F_DEBIT.Text, 0.00) == 0.00 || sp1txtVCHRD_F_DEBIT.Visibility == System.Windows.Visibility.Collapsed || ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0) == 1.0)
                {
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVCHRD_F_DEBIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0) * ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVCHRD_F_DEBIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_DEBIT.Text, 0.0) / ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);;
                    }
                }
                sp1txtVCHRD_F_CREDIT.Text = (0.0).ToString(CommonValues.DigitFormat);
                sp1txtVCHRD_CREDIT.Text = (0.0).ToString(CommonValues.DigitFormat);                          
            }
        }

        /// <summary>
        /// Mirrors the foreign-debit handler for credit: the local credit is derived with the same
        /// divide-or-multiply rule, and both debit boxes are zeroed. Example: foreign credit 60 at
        /// rate 3 gives 20 or 180.
        /// </summary>
        private void sp1txtVCHRD_F_CREDIT_LostFocus(object sender, RoutedEventArgs e)
        {

            sp1txtVCHRD_F_CREDIT.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            sp1txtVCHRD_F_CREDIT.Text = ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0) > 0.0)
            {

                if (ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.00) == 0.00 || ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0) == 1.0)
                {
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVCHRD_CREDIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0) / ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {

                        sp1txtVCHRD_CREDIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.0) * ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);
                    }
                }
                sp1txtVCHRD_F_DEBIT.Text = (0.0).ToString(CommonValues.DigitFormat);
                sp1txtVCHRD_DEBIT.Text = (0.0).ToString(CommonValues.DigitFormat);                          
            }
        }

        /// <summary>
        /// Mirrors the local-debit handler for credit: the foreign credit is derived when it is 0,
        /// hidden or the rate is 1, and both debit boxes are zeroed afterwards.
        /// </summary>
        private void sp1txtVCHRD_CREDIT_LostFocus(object sender, RoutedEventArgs e)
        {

            sp1txtVCHRD_CREDIT.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            sp1txtVCHRD_CREDIT.Text = ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0) > 0.0)
            {

                if (ToolsShare.Nvl(sp1txtVCHRD_F_CREDIT.Text, 0.00) == 0.00 || sp1txtVCHRD_F_CREDIT.Visibility == System.Windows.Visibility.Collapsed || ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0) == 1.0)
                {
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVCHRD_F_CREDIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0) * ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVCHRD_F_CREDIT.Text = (ToolsShare.Nvl(sp1txtVCHRD_CREDIT.Text, 0.0) / ToolsShare.Nvl(sp1txtRATE_AMOUNT.Text, 1.0)).ToString(CommonValues.DigitFormat);
                    }
                }
                sp1txtVCHRD_F_DEBIT.Text = (0.0).ToString(CommonValues.DigitFormat);
                sp1txtVCHRD_DEBIT.Text = (0.0).ToString(CommonValues.DigitFormat);                          
            }
                      
        }
        #endregion

        /// <summary>
        /// Opens the voucher report in a new browser window by posting a temporary form. The query
        /// carries the screen name "pgVouchers", the Excel choice and the current voucher id after
        /// the page path taken from the AppFolder init parameter.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {


            System.Text.StringBuilder sb;
            string fullURL = System.Windows.Application.Current.Host.InitParams["AppFolder"];
            // The current tick count goes into r, so each request URL is different.
            sb = new System.Text.StringBuilder(fullURL + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            
            // The checkbox state is sent as an integer, with 0 used when it has no value.
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));


            sb.AppendFormat("{0}={1}&", "VchrId", ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0.0M));


            // Removes the trailing "&" left by the last AppendFormat.
            sb.Remove(sb.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement parentObj = doc.Body;
            // A POST form targeting "_blank" is added to the page body, submitted, then removed
            // again.
            HtmlElement formObj = doc.CreateElement("form");
            formObj.SetAttribute("action", sb.ToString());
            formObj.SetAttribute("method", "POST");
            formObj.SetAttribute("target", "_blank");
            parentObj.AppendChild(formObj);
            sb.Clear();
            formObj.Invoke("submit");
            formObj.Parent.RemoveChild(formObj);

           
        }



        /// <summary>
        /// Shows the Excel image on the print button while export is chosen.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
 
        }

        /// <summary>
        /// Restores the print image when export is cleared.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }

        /// <summary>
        /// Asks for the last voucher of the selected type; the reply goes to Navigation_Completed.
        /// The selections made in FillComboes_Completed also raise this handler, which is how the
        /// first voucher gets loaded.
        /// </summary>
        private void cmbVchrType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SrvAccVouchers.svcVouchersClient cln1 = HitWcfFactory.Create<SrvAccVouchers.svcVouchersClient>();
            cln1.NavigationCompleted += new EventHandler<SrvAccVouchers.NavigationCompletedEventArgs>(Navigation_Completed);
            cln1.NavigationAsync((ToolsShare.Nvl(cmbVchrType.SelectedValue, 0)), "1", "LAST", "", "LAST");
        }




    }
}
