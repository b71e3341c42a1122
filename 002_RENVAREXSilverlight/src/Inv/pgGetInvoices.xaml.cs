/*
 * Shows and edits the list of invoices linked to one invoice, and sends a chosen set of invoices
 * to the service. When `_InvId` is not -1 the screen manages the links of that invoice; when it is
 * -1 it only lists invoices found by date and hands them to `AddInvoices`. Loading is a chain of
 * service callbacks: the constructor starts the permission load and `FillComboesAsync`, and
 * `FillComboes_Completed` then calls `GetInvoiceAsync`, whose result becomes
 * `_obsInvoicesGetInvoices`, the collection behind `dg1`. A reference invoice is picked in a
 * search window or typed and resolved on lost focus; its details wait in the `_...Search` fields
 * until a save callback turns them into a new grid row. `OKButton_Click` packs the rows into
 * `ReValueDic`, and `MethodClosed` closes the host window and raises `Closed` once, guarded by
 * `IsClosed`.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using System.Threading;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgGetInvoices : Page
    {
        #region Global Variables
        /// <summary>
        /// Sub-lists of the single `FillComboes` result, split by `EntityName`; they back the
        /// voucher-type, store and account-guide combos.
        /// </summary>
        List<ListOfCombo> _lstVoucherTypes;
        List<ListOfCombo> _lstStorIds;
        List<ListOfCombo> _lstAccGuideIdInvs;
        /// <summary>
        /// Rows shown in `dg1`. It is null until `GetInvoice_Completed` or
        /// `GetInvoiceFromVchrDate_Completed` first assigns it, and the OK, save, delete, get and
        /// add-invoice handlers all read or change this one instance.
        /// </summary>
        ObservableCollection<Invoices_GetInvoices> _obsInvoicesGetInvoices;
        /// <summary>
        /// Reused for every delete request: it is cleared before each request, so it holds exactly
        /// one entry when sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _DeletedEntitiesInfo=new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Grid row built in the save callback from the pending search fields.
        /// </summary>
        Invoices_GetInvoices _OneInvoicesGetInvoices;
        /// <summary>
        /// Entity sent to `SaveAsync`; only the two invoice ids are filled.
        /// </summary>
        InvGetInvoices _OneInvGetInvoices;
        DeletedEntityInfo _DeletedEntitiesInfoOne;
        /// <summary>
        /// The same `RefBool` instance is handed to the `TextChangeFlag` on the reference-number
        /// box; `sp1txtInvVchrNumRef_LostFocus` calls the service only while `Value` is true and
        /// then resets it to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Filled by `TabOrder()`, which the constructor calls once.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Created in `Page_Loaded`; the save callback reads its `sbVDataGrid` inside a try block,
        /// so a missing instance does not stop the row from being added.
        /// </summary>
        ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Language fixed at construction from `CommonValues.Lng`; it chooses flow direction,
        /// visible name columns and combo display members.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key passed to `LangPermSetting` when loading permissions and screen settings.
        /// </summary>
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Date strings from the caller; a non-empty value pre-fills the matching date picker
        /// through `Tools.Char_To_Date`.
        /// </summary>
        string _FromDate;
        /// <summary>
        /// Comma-separated branch ids; used in the search filter only when the
        /// `Active_Branch_Sub_Num_Inv` setting is 1.
        /// </summary>
        string _BrnchId;
        string _ToDate;
        string _AccountInfo;
        /// <summary>
        /// -1 selects the list-only mode. Any other value is the invoice whose links are loaded,
        /// saved and fetched.
        /// </summary>
        decimal _InvId;
        /// <summary>
        /// Id of the reference invoice chosen by search or by typed number. `SaveD` does nothing
        /// while it is zero.
        /// </summary>
        decimal _RefInvId;
        /// <summary>
        /// The constructor passes its own parameter straight to `FillComboesAsync`; this copy is
        /// not read again.
        /// </summary>
        decimal _VchrTypeId;
        /// <summary>
        /// Account of the calling invoice. It limits the search when
        /// `GetJustAccountVoucherWhenGetInv` is 1, and it is sent to `GetInvIdFromVchrDate`.
        /// </summary>
        decimal _AccId;
        /// <summary>
        /// Details of the pending reference invoice. They are copied into the new row in
        /// `svcGetInv_SaveCompleted` and reset there, and they are also reset when a search is
        /// cancelled or a number is not found.
        /// </summary>
        decimal _AccIdSearch;
        string _InvVchrDate;
        string _AccNumSearch;
        string _AccNameASearch;
        string _AccNameESearch;
        double _InvPercentDiscount;
        #endregion

        #region HittingJazz
        #region FloatingWindow
        /// <summary>
        /// Public host field; nothing in this page reads it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        #endregion

        #region Close
        /// <summary>
        /// Raised at most once per page instance, because every raise site checks and sets
        /// `IsClosed` first.
        /// </summary>
        public event EventHandler Closed; //the event that someone else can handle
        /// <summary>
        /// Control that `OKButton_Click` focuses after closing, with a short delay.
        /// </summary>
        System.Windows.Controls.Control _FocusedControlAfterClosed;
        /// <summary>
        /// Window hosting this page. `MethodClosed` closes the floating host if it is set;
        /// otherwise it closes the child window.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;
        ChildWindow _ChildWindowHosted;
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Null until `OKButton_Click` creates it. It carries keys `FromDate`, `ToDate` and,
        /// depending on the rows, counter keys 1 to 5.
        /// </summary>
        Dictionary<string, object> _ReValueDic;
        public Dictionary<string, object> ReValueDic { get { return _ReValueDic; } }
        public System.Windows.Controls.Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        /// <summary>
        /// Public guard for the `Closed` event. Once it is true, neither `Event_Closed` nor
        /// `MethodClosed` raises the event again.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// Set to true only by `OKButton_Click`; cancelling leaves it null.
        /// </summary>
        public bool? DialogResult = null;
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// `vInvId` -1 opens the list-only mode, and `vVchrTypeId` chooses the combo data requested
        /// from the service. Empty date strings leave the pickers unset, and `vBrnchId` is a
        /// comma-separated id list used later in the search filter.
        /// </summary>
        public pgGetInvoices(decimal vInvId, decimal vAccId, int vVchrTypeId, string vFromDate, string vToDate, string vAccountInfo, string vBrnchId)
        {
            _BrnchId = vBrnchId; _FromDate = vFromDate; _ToDate = vToDate; _AccountInfo = vAccountInfo; _InvId = vInvId; _VchrTypeId = vVchrTypeId; _AccId = vAccId;
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Linking mode hides the store, account-guide and add-invoice controls. List-only mode
            // hides the `sv1` entry area and the add-row button instead.
            if (vInvId != -1)
            {
                lblAccGuideIdInv.Visibility = System.Windows.Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = System.Windows.Visibility.Collapsed;
                lblStorId.Visibility = System.Windows.Visibility.Collapsed;
                cmbStorId.Visibility = System.Windows.Visibility.Collapsed;
                btnAddInvoice.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                sv1.Visibility = System.Windows.Visibility.Collapsed;
                btnAddRow.Visibility = System.Windows.Visibility.Collapsed;
            }

            // The conversion runs only for non-empty strings, so an empty date leaves the picker
            // at its XAML default.
            if (_FromDate.Length > 0) { dtpInvVchrDateFrom.Text = Tools.Char_To_Date(_FromDate); }
            if (_ToDate.Length > 0) { dtpInvVchrDateTo.Text = Tools.Char_To_Date(_ToDate); }
            if (vAccountInfo.Length > 0) { string vAccLine = RENVAREXMessages.Account + " " + vAccountInfo; }


            //To set culture
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameERef")].Visibility = System.Windows.Visibility.Collapsed; dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Collapsed; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameARef")].Visibility = System.Windows.Visibility.Collapsed; dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Collapsed; }

            //To Set Permissions
            _ScreenPerm = "mnuGetInvoices";
            // Permissions load asynchronously. The layout is made transparent until
            // `GetPerm_Completed` applies the language texts and settings and restores opacity, so
            // the user never sees unconfigured controls.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // Attaches change tracking to the reference-number box through the shared
            // `_TextChangedFlag`.
            new TextChangeFlag(sp1txtInvVchrNumRef, _TextChangedFlag);
            TabOrder();
            MyValidation();
            MyToolTips();

            // First step of the load chain. The busy indicator set below stays on through
            // `FillComboes_Completed` until `GetInvoice_Completed` clears it.
            InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
            _Service.FillComboesCompleted += new EventHandler<InvGetInvoicesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            _Service.FillComboesAsync(vVchrTypeId);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        #endregion

        #region Events of Combos
        #region Get Permession
        /// <summary>
        /// Applies language texts, screen settings and logged permissions with the `HIDDEN` mode,
        /// then shows the layout that the constructor made transparent.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region Fill Comboes
        /// <summary>
        /// Splits the one combo result by `EntityName`, binds the three combos by `Id`, picks
        /// default selections, then requests the rows of `_InvId`.
        /// </summary>
        private void FillComboes_Completed(object sender, InvGetInvoicesService.FillComboesCompletedEventArgs e)
        {
            // `IsErrorEntity` is given only the first element and returns `CONTINUE` when the
            // result is usable. Any other text is an error message: it is shown, the busy
            // indicator is cleared, and the chain stops.
            string _stErrorString = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); return; }

            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _obsListAllCombo = e.Result;

            _lstVoucherTypes = _obsListAllCombo.Where(p => p.EntityName == "lstVoucherTypes").ToList();
            // An empty sub-list shows a message and returns. The later combos are not bound and
            // `GetInvoiceAsync` is not called.
            if (_lstVoucherTypes.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            else { cmbVchrTypeId.ItemsSource = _lstVoucherTypes; cmbVchrTypeId.SelectedValuePath = "Id"; }

            _lstStorIds = _obsListAllCombo.Where(p => p.EntityName == "lstStorIds").ToList();
            if (_lstStorIds.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            else { cmbStorId.ItemsSource = _lstStorIds; cmbStorId.SelectedValuePath = "Id"; }

            _lstAccGuideIdInvs = _obsListAllCombo.Where(p => p.EntityName == "lstAccGuideIdInvs").ToList();
            if (_lstAccGuideIdInvs.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            else { cmbAccGuideIdInv.ItemsSource = _lstAccGuideIdInvs; cmbAccGuideIdInv.SelectedValuePath = "Id"; }



            // Chooses the Arabic or English name as the visible text of all three combos.
            if (_Lng == RENVAREXLaneguage.Arabic) { cmbVchrTypeId.DisplayMemberPath = "NameA"; cmbStorId.DisplayMemberPath = "NameA"; cmbAccGuideIdInv.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { cmbVchrTypeId.DisplayMemberPath = "NameE"; cmbStorId.DisplayMemberPath = "NameE"; cmbAccGuideIdInv.DisplayMemberPath = "NameE"; }

            // Selection is by value against `SelectedValuePath` `Id`, given as a boxed decimal. It
            // takes effect only if an item's `Id` equals that value; the other two combos simply
            // take their first item.
            cmbVchrTypeId.SelectedValue = new decimal(61);
            cmbStorId.SelectedIndex = 0;
            cmbAccGuideIdInv.SelectedIndex = 0;
            
            // Chained here so the grid is filled only after the combos exist. The save callback
            // reads `cmbVchrTypeId.SelectedItem`.
            InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
            _Service.GetInvoiceCompleted += new EventHandler<InvGetInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
            _Service.GetInvoiceAsync(_InvId);
        }
        #endregion

        #region Get Invoice
        /// <summary>
        /// Binds the rows of `_InvId` to the grid. It is also the last step after
        /// `GetInvIdFromVchrDate`.
        /// </summary>
        private void GetInvoice_Completed(object sender, InvGetInvoicesService.GetInvoiceCompletedEventArgs e)
        {
            string _stErrorString = Tools.IsErrorEntity<Invoices_GetInvoices>(e.Result.FirstOrDefault()); if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); return; }
            // A non-empty result replaces the collection. An empty result creates a collection the
            // first time and otherwise clears the existing one, so the rest of the page always has
            // a non-null collection to work on after a successful load.
            if (e.Result.Count > 0) {
                _obsInvoicesGetInvoices = e.Result;
            } else if (_obsInvoicesGetInvoices == null) {
                _obsInvoicesGetInvoices = new ObservableCollection<Invoices_GetInvoices>();
            } else {
                _obsInvoicesGetInvoices.Clear();
            }

            // Rebinding is needed because the first branch swaps in a new instance.
            dg1.ItemsSource = _obsInvoicesGetInvoices;
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #endregion

        #region Total Events
        #region Navigation Events
        /// <summary>
        /// Left empty; all setup happens in the constructor and `Page_Loaded`.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e) { }
        #endregion

        #region Get
        /// <summary>
        /// Opens a search window over reference invoices filtered by voucher type. Columns with
        /// width 0 (`INV_ID`, `ACC_ID`, `INV_PERCENT_DISCOUNT`) are not shown, but
        /// `frmInvSearch_Closed` reads their values from `ReValueDic`.
        /// </summary>
        private void sp1btnInvVchrNumRefSearch_Click(object sender, RoutedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _lstSearch = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "INV_ID",
                ColWidth = 0
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "INV_VCHR_DATE",
                ColHeaderA = "التاريخ",
                ColHeaderE = "Date",
                ColWidth = 110,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "INV_VCHR_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "INV_NOTE",
                ColHeaderA = "البيان",
                ColHeaderE = "Note",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });

            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "INV_PERCENT_DISCOUNT",
                ColWidth = 0
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "رقم الحساب",
                ColHeaderE = "Account no",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Account name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            // Adds the other language's account name as a hidden column, so `ACC_NAME_A` and
            // `ACC_NAME_E` are both available to `frmInvSearch_Closed` whatever the UI language.
            switch (_Lng) {
                case RENVAREXLaneguage.Arabic:
                    _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                    {
                        ColNameA = "ACC_NAME_E",
                        ColNameE = "ACC_NAME_E",
                        ColHeaderA = "Name",
                        ColHeaderE = "Name",
                        ColIsVisible = false
                    });
                    break;
                case RENVAREXLaneguage.English:
                    _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
                    {
                        ColNameA = "ACC_NAME_A",
                        ColNameE = "ACC_NAME_A",
                        ColHeaderA = "الاسم",
                        ColHeaderE = "الاسم",
                        ColIsVisible = false
                    });
                    break;
                default:
                    break;
            }
            // Shows the invoice's existing main-reference number and type. These columns are not
            // marked searchable.
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "INV_VCHR_NUM_REF_MAIN",
                ColHeaderA = "الارقام المرتبطة",
                ColHeaderE = "Attached no",
                ColWidth = 100
            });
            _lstSearch.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo
            {
                ColNameA = "VCHR_TYPE_NAME_A_REF_MAIN",
                ColNameE = "VCHR_TYPE_NAME_E_REF_MAIN",
                ColHeaderA = "النوع",
                ColHeaderE = "Voucher type",
                ColWidth = 100
            });

            ChildWindow1 _frmChildWindow = new ChildWindow1();
            SearchLargeData _frmSearch = null;

            // Filter fragments each end in `AND` so the voucher-type condition can be appended
            // last. With `_AccId` 5 and `_BrnchId` "1,2", both settings on, the prefix is ` ACC_ID
            // = 5 AND  ISNULL(BRNCH_ID,0) IN (1,2) AND `.
            String _stPath = "";
            // Special settings are compared to 1; any other value leaves that fragment out.
            if (RENVAREXCommonDic.SpecialSetting["GetJustAccountVoucherWhenGetInv"] == 1)
            {
                if (ToolsShare.Nvl(_AccId, 0m) > 0) { _stPath = " ACC_ID = " + _AccId + " AND "; }
            }
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                // Branch ids pass through `SafeIdList`, so only parsed numbers reach the `IN`
                // list.
                if (_BrnchId.Length > 0) { _stPath += String.Format(" ISNULL(BRNCH_ID,0) IN ({0}) AND ", SafeIdList(_BrnchId)); }
            }
            // With Get All checked, every invoice of the type is listed; otherwise only invoices
            // with no `INV_ID_REF_MAIN`. The type test is a text prefix: a selected value of 61
            // gives `LIKE '61%'`, which also matches 610 or 6123, and no selection gives `'0%'`.
            if (ckbGetAll.IsChecked == true)
            {
                _frmSearch = new SearchLargeData("INV", "GET_REF_INV", "INV_ID", _lstSearch, _stPath + " CONVERT(VARCHAR(10),VCHR_TYPE_ID) LIKE '" + ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) + "%'");
            } else
            {
                _frmSearch = new SearchLargeData("INV", "GET_REF_INV", "INV_ID", _lstSearch, _stPath + " INV_ID_REF_MAIN IS NULL AND  CONVERT(VARCHAR(10),VCHR_TYPE_ID) LIKE '" + ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) + "%'");
            } 
            
            // After the search closes, focus goes back to the number box, and the search is told
            // which child window hosts it.
            _frmSearch.FocusedControlAfterClosed = sp1txtInvVchrNumRef;
            _frmSearch.ChildWindowHosted = _frmChildWindow;

            _frmChildWindow.rootGrid.Children.Add(_frmSearch);

            _frmChildWindow.Width = 700;
            _frmChildWindow.Height = 500;
            string Title = RENVAREXMessages.Search;

            _frmChildWindow.Title = Title;
            // The page learns the result through `frmInvSearch_Closed`. Closing the child window
            // by other means reaches the search's `Event_Closed`.
            _frmSearch.Closed += new EventHandler(frmInvSearch_Closed);
            _frmChildWindow.Closed += _frmSearch.Event_Closed;
            _frmChildWindow.Show();
        }
        /// <summary>
        /// Rebuilds a comma list from numbers only, trimming spaces, allowing a sign and a decimal
        /// point, and formatting in the invariant culture. For example, "3, x ,-7" gives "3,-7". If
        /// no item parses, it returns `NULL`, so the filter becomes `IN (NULL)`.
        /// </summary>
        private static string SafeIdList(string vIds)
        {
            List<string> _lstIds = new List<string>();
            foreach (string _stId in vIds.Split(','))
            {
                decimal _dcId;
                if (decimal.TryParse(_stId.Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _dcId))
                {
                    _lstIds.Add(_dcId.ToString(CultureInfo.InvariantCulture));
                }
            }
            return _lstIds.Count > 0 ? String.Join(",", _lstIds.ToArray()) : "NULL";
        }
        /// <summary>
        /// On a confirmed search, copies the chosen row's id, number, account, date and discount
        /// into the pending fields. On any other result, it clears them all, including `_RefInvId`,
        /// so `SaveD` will not save.
        /// </summary>
        private void frmInvSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic _frmInvSearch = (SearchBasic)sender;
            if (_frmInvSearch.DialogResult == true)
            {
                _RefInvId = ToolsShare.Nvl(_frmInvSearch.ReValueDic["INV_ID"], 0m);

                sp1txtInvVchrNumRef.Text = ToolsShare.Nvl(_frmInvSearch.ReValueDic["INV_VCHR_NUM"], "");
                _AccIdSearch = ToolsShare.Nvl(_frmInvSearch.ReValueDic["ACC_ID"], 0m);
                // Here the date goes through `Date_To_Char`. The typed-number path in
                // `GetInvIdFromVchrNum_Completed` stores `INV_VCHR_DATE` as returned.
                _InvVchrDate = ToolsShare.Date_To_Char(ToolsShare.Nvl(_frmInvSearch.ReValueDic["INV_VCHR_DATE"], ""));
                _AccNumSearch = ToolsShare.Nvl(_frmInvSearch.ReValueDic["ACC_NUM"], "");
                _AccNameASearch = ToolsShare.Nvl(_frmInvSearch.ReValueDic["ACC_NAME_A"], "");
                _AccNameESearch = ToolsShare.Nvl(_frmInvSearch.ReValueDic["ACC_NAME_E"], "");
                _InvPercentDiscount = ToolsShare.Nvl(_frmInvSearch.ReValueDic["INV_PERCENT_DISCOUNT"], 0d);
            }
            else
            {
                _RefInvId = 0;

                sp1txtInvVchrNumRef.Text = "";
                _AccIdSearch = 0;
                _InvVchrDate = "";
                _AccNumSearch = "";
                _AccNameASearch = "";
                _AccNameESearch = "";
                _InvPercentDiscount = 0;
            }
        }
        /// <summary>
        /// Checking or unchecking Get All moves focus to the search button, because the choice only
        /// matters for the next search.
        /// </summary>
        private void ckbGetAll_Checked(object sender, RoutedEventArgs e)
        {
            sp1btnInvVchrNumRefSearch.Focus();
        }
        private void ckbGetAll_Unchecked(object sender, RoutedEventArgs e)
        {
            sp1btnInvVchrNumRefSearch.Focus();
        }

        /// <summary>
        /// Builds the caller's result dictionary from the date pickers and every grid row, then
        /// closes. Rows are joined in grid order into comma lists of reference numbers (key 1) and
        /// reference ids (key 2).
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            _ReValueDic = new Dictionary<string, object>();
            string _stRefNum = "";
            string _stRefInvId = "";
            decimal _dbRefAccId = 0;
            string _stRefInvVchrDate = "";
            int _inCountValueRef = 0;
            int __inCountEqualVal = 0;

            _ReValueDic.Add("FromDate", ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text));
            _ReValueDic.Add("ToDate", ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text));

            // `__inCountEqualVal` tracks whether all rows share one account. It is 0 before the
            // first row, 1 after it, and -1 once a different `Acc_Id` appears; after that the
            // account and date are cleared and later rows are not compared. Rows with accounts 5,
            // 5 keep 5; rows with 5, 7 end with 0. The date is taken from the first row only and
            // is never compared.
            foreach (Invoices_GetInvoices _row in _obsInvoicesGetInvoices)
            {
                _stRefNum = _stRefNum + "," + _row.Inv_Vchr_Num_Ref;
                _stRefInvId = _stRefInvId + "," + _row.Inv_Id_Ref;
                if (__inCountEqualVal != -1)
                {
                    if (__inCountEqualVal == 0)
                    {
                        _dbRefAccId = ToolsShare.Nvl(_row.Acc_Id, 0m);
                        _stRefInvVchrDate = ToolsShare.Nvl(_row.Inv_Vchr_Date, "");
                        __inCountEqualVal = __inCountEqualVal + 1;
                    }
                    else if (_dbRefAccId != ToolsShare.Nvl(_row.Acc_Id, 0m))
                    {
                        _dbRefAccId = 0;
                        _stRefInvVchrDate = "";
                        __inCountEqualVal = -1;
                    }
                }
            }
            // Each row adds a leading comma, so the string is non-empty whenever there is at least
            // one row. `Substring(1)` drops that comma: rows "A" and "B" give ",A,B", then "A,B".
            // With no rows, keys 1 and 2 are not added.
            if (_stRefNum.Length > 0)
            {
                _stRefNum = _stRefNum.Substring(1);
                _inCountValueRef = 1;
                // The key is the counter passed through `ToolsShare.Nvl` with a string default.
                _ReValueDic.Add(ToolsShare.Nvl(_inCountValueRef, ""), _stRefNum);
            }
            if (_stRefInvId.Length > 0)
            {
                _stRefInvId = _stRefInvId.Substring(1);
                _inCountValueRef = 2;
                _ReValueDic.Add(ToolsShare.Nvl(_inCountValueRef, ""), _stRefInvId);
            }

            // Key 3 is added only when every row has the same positive account. Its value joins
            // the first row's id, number, Arabic name and English name with '#'.
            if (_dbRefAccId > 0)
            {
                _inCountValueRef = 3;
                _ReValueDic.Add(ToolsShare.Nvl(_inCountValueRef, ""), _obsInvoicesGetInvoices[0].Acc_Id + "#" + _obsInvoicesGetInvoices[0].Acc_Num + "#" + _obsInvoicesGetInvoices[0].Acc_Name_A + "#" + _obsInvoicesGetInvoices[0].Acc_Name_E);
            }

            // Keys 4 and 5 share one condition: the first row had a date and no account mismatch
            // reset it. They carry the first row's date and percent discount.
            if (_stRefInvVchrDate.Length > 0)
            {
                _inCountValueRef = 4;
                _ReValueDic.Add(ToolsShare.Nvl(_inCountValueRef, ""), _obsInvoicesGetInvoices[0].Inv_Vchr_Date);
            }
            if (_stRefInvVchrDate.Length > 0)
            {
                _inCountValueRef = 5;
                _ReValueDic.Add(ToolsShare.Nvl(_inCountValueRef, ""), _obsInvoicesGetInvoices[0].Inv_Percent_Discount);
            }
            
            // Set before `MethodClosed`, so handlers of `Closed` already see the true result and
            // the filled `ReValueDic`.
            DialogResult = true;
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // this will push the focus of the control to happen after all currently queued events. 
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        // this is needed to ensure that the functions posted to the UI thread
                        // are executed in the order that they queued
                        Thread.Sleep(200);
                        // `Focus` must run on the UI thread, so the worker thread only posts it
                        // through the page's `Dispatcher`.
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        }));
                    });
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Closes without touching `DialogResult` or `ReValueDic`, so callers see null and whatever
        /// the dictionary held before.
        /// </summary>
        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            MethodClosed(false);
        }
        /// <summary>
        /// Handler meant for a host window's `Closed`. It forwards the event as this page's
        /// `Closed`, at most once.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// The floating host takes precedence over the child window. If neither is set, nothing is
        /// closed and `Closed` is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
            else if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region TextChanged Event
        /// <summary>
        /// Resolves a typed reference number to an invoice when the text has changed since the last
        /// lookup. The lookup is scoped by the selected voucher type, with 0 when none is selected.
        /// </summary>
        private void sp1txtInvVchrNumRef_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
                _Service.GetInvIdFromVchrNumCompleted += new EventHandler<InvGetInvoicesService.GetInvIdFromVchrNumCompletedEventArgs>(GetInvIdFromVchrNum_Completed);
                _Service.GetInvIdFromVchrNumAsync(sp1txtInvVchrNumRef.Text, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue,0));
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// On a service error, clears the typed number and stops. An empty dictionary means no
        /// invoice has that number: the pending fields are reset so `SaveD` will not save.
        /// Otherwise the found invoice's id and details become the pending reference.
        /// </summary>
        private void GetInvIdFromVchrNum_Completed(object sender, InvGetInvoicesService.GetInvIdFromVchrNumCompletedEventArgs e)
        {
            string _stErrorString = Tools.IsErrorEntity(e.Result);
            if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); sp1txtInvVchrNumRef.Text = ""; return; }
            Dictionary<string, Object> _dicInv = e.Result;

            if (_dicInv.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.UnavailableNum);
                _RefInvId = 0;
                sp1txtInvVchrNumRef.Text = "";
                _AccIdSearch = 0;
                _InvVchrDate = "";
                _AccNumSearch = "";
                _AccNameASearch = "";
                _AccNameESearch = "";
                _InvPercentDiscount = 0;
            } else
            {
                _RefInvId = ToolsShare.Nvl(_dicInv["INV_ID"], 0m);
                _AccIdSearch = ToolsShare.Nvl(_dicInv["ACC_ID"], 0m);
                _InvVchrDate = ToolsShare.Nvl(_dicInv["INV_VCHR_DATE"], "");
                _AccNumSearch = ToolsShare.Nvl(_dicInv["ACC_NUM"], "");
                _AccNameASearch = ToolsShare.Nvl(_dicInv["ACC_NAME_A"], "");
                _AccNameESearch = ToolsShare.Nvl(_dicInv["ACC_NAME_E"], "");
                _InvPercentDiscount = ToolsShare.Nvl(_dicInv["INV_PERCENT_DISCOUNT"], 0d);
            }
            // Focus and selection return to the number box so the user can correct the number or
            // move on to the add button.
            MybusyIndicator.IsBusy = false;
            sp1txtInvVchrNumRef.Focus();
            sp1txtInvVchrNumRef.SelectAll();
        }
        #endregion

        #region Add Row
        /// <summary>
        /// `RaiseValidationError` runs the `NotNullOnSave` rule set in `MyValidation`, so an empty
        /// number box stops the add before any request is made.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtInvVchrNumRef.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true) { return; }
            SaveD();
        }
        #endregion

        #region Save new value to _obsInvoicesGetInvoices
        /// <summary>
        /// Sends the link between `_InvId` and the pending reference invoice with `Get_Inv_Id` 0.
        /// The callback treats a positive result as the new row's `Get_Inv_Id`.
        /// </summary>
        private void SaveD()
        {
            if (ToolsShare.Nvl(_RefInvId, 0m) == 0) { return; }//يجب التأكد من الرقم
            _OneInvGetInvoices = new InvGetInvoices();
            _OneInvGetInvoices.Get_Inv_Id = 0;
            _OneInvGetInvoices.Inv_Id = _InvId;
            _OneInvGetInvoices.Inv_Id_Ref = _RefInvId;

            InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
            _Service.SaveCompleted += new EventHandler<InvGetInvoicesService.SaveCompletedEventArgs>(svcGetInv_SaveCompleted);
            _Service.SaveAsync(_OneInvGetInvoices);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// The result is a number. -999 skips the error check because it has its own message below.
        /// A positive value adds a row; any other non-error value only clears the busy indicator.
        /// </summary>
        private void svcGetInv_SaveCompleted(object sender, InvGetInvoicesService.SaveCompletedEventArgs e)
        {

            // -999 is excluded here so `IsErrorEntity` does not report it as a general error.
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                string _stErrorString = Tools.IsErrorEntity(e.Result);
                if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); return; }
            }


            if (ToolsShare.Nvl(e.Result, 0m) > 0)
            {
                // The new row combines the service id, both invoice ids, the typed number, the
                // currently selected voucher type's names and the pending search details.
                _OneInvoicesGetInvoices = new Invoices_GetInvoices();
                _OneInvoicesGetInvoices.Get_Inv_Id = ToolsShare.Nvl(e.Result, 0m);
                _OneInvoicesGetInvoices.Inv_Id = ToolsShare.Nvl(_InvId, 0m);
                _OneInvoicesGetInvoices.Inv_Id_Ref = ToolsShare.Nvl(_RefInvId, 0m);
                _OneInvoicesGetInvoices.Inv_Vchr_Num_Ref = ToolsShare.Nvl(sp1txtInvVchrNumRef.Text, "");
                _OneInvoicesGetInvoices.Vchr_Type_Name_A_Ref = ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).NameA;
                _OneInvoicesGetInvoices.Vchr_Type_Name_E_Ref = ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).NameE;

                _OneInvoicesGetInvoices.Acc_Id = ToolsShare.Nvl(_AccIdSearch, 0m);
                _OneInvoicesGetInvoices.Inv_Vchr_Date = ToolsShare.Nvl(_InvVchrDate, "");
                _OneInvoicesGetInvoices.Acc_Num = ToolsShare.Nvl(_AccNumSearch, "");
                _OneInvoicesGetInvoices.Acc_Name_A = ToolsShare.Nvl(_AccNameASearch, "");
                _OneInvoicesGetInvoices.Acc_Name_E = ToolsShare.Nvl(_AccNameESearch, "");
                _OneInvoicesGetInvoices.Inv_Percent_Discount = _InvPercentDiscount;
                _obsInvoicesGetInvoices.Add(_OneInvoicesGetInvoices);

                // Pending details are cleared so the next added row cannot reuse them; `_RefInvId`
                // is left as it is.
                _AccIdSearch = 0;
                _InvVchrDate = "";
                _AccNumSearch = "";
                _AccNameASearch = "";
                _AccNameESearch = "";
                _InvPercentDiscount = 0;
                MybusyIndicator.IsBusy = false;

                try
                {
                    // Scrolls the grid to the newly added last row. Any exception is ignored,
                    // because the row is already in the collection.
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
                sp1txtInvVchrNumRef.Text = "";
            }
            else if (ToolsShare.Nvl(e.Result, 0) == -999)
            {
                MessageBox.Show(RENVAREXMessages.NumFoundYouMustChangeIt);
            }

            // Every path that does not return on an error ends here, with focus on the add button
            // ready for the next row.
            MybusyIndicator.IsBusy = false;
            btnAddRow.Focus();
        }
        #endregion

        #region Delete in DataGrid
        /// <summary>
        /// Links the `sv1` scroll viewer, the grid and the `sp1` panel. The save callback reads the
        /// grid scroll bar through this object.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }
        /// <summary>
        /// Asks for confirmation; the actual delete is started in `messageBoxD1_Closed`.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp _messageBoxDelete = new MessageBoxPopUp();
            _messageBoxDelete.Closed += new EventHandler(messageBoxD1_Closed);
            _messageBoxDelete.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Only Yes deletes. The request holds one entry naming entity `InvGetInvoices`, column
        /// `GET_INV_ID`, and the id of the row at the grid's selected index.
        /// </summary>
        private void messageBoxD1_Closed(object sender, EventArgs e)
        {
            MessageBoxPopUp vmessageBoxPopUp = sender as MessageBoxPopUp;
            if (vmessageBoxPopUp.DialogResult == true)
            {
                _DeletedEntitiesInfo.Clear();
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "InvGetInvoices";
                _DeletedEntitiesInfoOne.ColumnName = "GET_INV_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_obsInvoicesGetInvoices[dg1.SelectedIndex].Get_Inv_Id, 0m);
                _DeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
                _Service.DeleteCompleted += new EventHandler<InvGetInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                _Service.DeleteAsync(_DeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// After success, removes the row at the grid's current selected index, the same index used
        /// to build the request. On error the row stays and the message is shown.
        /// </summary>
        private void Delete_Completed(object sender, InvGetInvoicesService.DeleteCompletedEventArgs e)
        {
            string _stErrorString = Tools.IsErrorEntity(e.Result); if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); return; }
            _obsInvoicesGetInvoices.Remove(_obsInvoicesGetInvoices[dg1.SelectedIndex]);
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region btnGetInv_Click
        /// <summary>
        /// Fetches invoices in the picked date range and voucher type. If rows are already listed,
        /// it first asks for confirmation, because the fetch replaces them. Otherwise it starts the
        /// fetch right away.
        /// </summary>
        private void btnGetInv_Click(object sender, RoutedEventArgs e)
        {
            if (_obsInvoicesGetInvoices.Count > 0)
            {
                MessageBoxPopUp _messageBoxDelete = new MessageBoxPopUp();
                _messageBoxDelete.Closed += new EventHandler(messageBoxD2_Closed);
                _messageBoxDelete.Show(RENVAREXMessages.Alert, RENVAREXMessages.WhenGetDataWilldeleteAttachedNo, Buttons.YesNoCancel); //عند جلب البيانات س يحذف العناصر الموجودة حاليا
            }
            else
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                // In linking mode the service is given the invoice and account, and the grid is
                // then reloaded through `GetInvoice`. In list-only mode the matching rows come
                // back directly.
                if (_InvId != -1)
                {
                    InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
                    _Service.GetInvIdFromVchrDateCompleted += new EventHandler<InvGetInvoicesService.GetInvIdFromVchrDateCompletedEventArgs>(svcGetInv_GetInvIdFromVchrDateCompleted);
                    _Service.GetInvIdFromVchrDateAsync(ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text), ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text), ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), _InvId, _AccId);
                } else
                {
                    InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
                    _Service.GetInvoiceFromVchrDateCompleted += new EventHandler<InvGetInvoicesService.GetInvoiceFromVchrDateCompletedEventArgs>(GetInvoiceFromVchrDate_Completed);
                    _Service.GetInvoiceFromVchrDateAsync(ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text), ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text), ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0));
                }
            }
        }
        /// <summary>
        /// Same three-way handling as `GetInvoice_Completed`: replace with a non-empty result,
        /// create on first use, clear otherwise, then rebind.
        /// </summary>
        private void GetInvoiceFromVchrDate_Completed(object sender, InvGetInvoicesService.GetInvoiceFromVchrDateCompletedEventArgs e)
        {
            string _stErrorString = Tools.IsErrorEntity<Invoices_GetInvoices>(e.Result.FirstOrDefault()); if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); return; }
            if (e.Result.Count > 0)
            {
                _obsInvoicesGetInvoices = e.Result;
            }
            else if (_obsInvoicesGetInvoices == null)
            {
                _obsInvoicesGetInvoices = new ObservableCollection<Invoices_GetInvoices>();
            }
            else
            {
                _obsInvoicesGetInvoices.Clear();
            }

            dg1.ItemsSource = _obsInvoicesGetInvoices;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Yes runs the same fetch as the no-rows branch of `btnGetInv_Click`; No or Cancel leaves
        /// the list unchanged.
        /// </summary>
        private void messageBoxD2_Closed(object sender, EventArgs e)
        {
            MessageBoxPopUp vmessageBoxPopUp = sender as MessageBoxPopUp;
            if (vmessageBoxPopUp.DialogResult == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                if (_InvId != -1)
                {
                    InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
                    _Service.GetInvIdFromVchrDateCompleted += new EventHandler<InvGetInvoicesService.GetInvIdFromVchrDateCompletedEventArgs>(svcGetInv_GetInvIdFromVchrDateCompleted);
                    _Service.GetInvIdFromVchrDateAsync(ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text), ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text), ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), _InvId, _AccId);
                } else
                {
                    InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
                    _Service.GetInvoiceFromVchrDateCompleted += new EventHandler<InvGetInvoicesService.GetInvoiceFromVchrDateCompletedEventArgs>(GetInvoiceFromVchrDate_Completed);
                    _Service.GetInvoiceFromVchrDateAsync(ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text), ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text), ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0));
                }
            }
        }
        /// <summary>
        /// On success, reloads the invoice's rows through `GetInvoice_Completed`, which clears the
        /// busy indicator. On error, it also clears the typed number.
        /// </summary>
        private void svcGetInv_GetInvIdFromVchrDateCompleted(object sender, InvGetInvoicesService.GetInvIdFromVchrDateCompletedEventArgs e)
        {
            string _stErrorString = Tools.IsErrorEntity(e.Result);
            if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); sp1txtInvVchrNumRef.Text = ""; return; }
            InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
            _Service.GetInvoiceCompleted += new EventHandler<InvGetInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
            _Service.GetInvoiceAsync(_InvId);
        }
        #endregion

        #region btnAddInvoice_Click
        /// <summary>
        /// Sends the `Inv_Id` of every listed row, with null ids as 0, together with the selected
        /// account guide and store. The parameter dictionary stays null unless the
        /// `Active_Cost_Expiration_Date` setting is 1, when it carries `CAL_COST_TYPE`.
        /// </summary>
        private void btnAddInvoice_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<decimal> _obsInvId = new ObservableCollection<decimal>();
            foreach (Invoices_GetInvoices _row in _obsInvoicesGetInvoices)
            {
                _obsInvId.Add(ToolsShare.Nvl(_row.Inv_Id, 0m));
            }
            Dictionary<String, Object> _obsParameter = null;
            if (RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)//لو كان التكلفة حسب تاريخ الصالحية
            {
                if (_obsParameter == null) { _obsParameter = new Dictionary<string, object>(); }
                _obsParameter.Add("CAL_COST_TYPE", "EXP_COST");
            }
            InvGetInvoicesService.svcGetInvoicesClient _Service = RenvarexWcfFactory.Create<InvGetInvoicesService.svcGetInvoicesClient>();
            _Service.AddInvoicesCompleted += new EventHandler<InvGetInvoicesService.AddInvoicesCompletedEventArgs>(AddInvoices_Completed);
            // Both timeouts are raised to 20 minutes on this client's binding before the call
            // starts.
            _Service.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _Service.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _Service.AddInvoicesAsync(_obsInvId, ToolsShare.Nvl(cmbAccGuideIdInv.SelectedValue,0m) ,ToolsShare.Nvl(cmbStorId.SelectedValue, 0m), _obsParameter);
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
        }
        private void AddInvoices_Completed(object sender, InvGetInvoicesService.AddInvoicesCompletedEventArgs e)
        {
            // The list is cleared only on success. On error, the message is shown and the list is kept.
            string _stErrorString = Tools.IsErrorEntity(e.Result); if (_stErrorString != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_stErrorString); return; }
            // Emptying the same instance keeps the grid binding, so the grid shows an empty list.
            _obsInvoicesGetInvoices.Clear();
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #endregion

        #region Cell Validation
        /// <summary>
        /// Gives the Get All check box a tooltip from the message resources.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbGetAll, RENVAREXMessages.GatAll);
        }
        /// <summary>
        /// Marks the reference-number box `NotNullOnSave`; `btnAddRow_Click` triggers the check
        /// explicitly.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _cstmValidationLikeC1 = new CustomValidation();
            sp1txtInvVchrNumRef.SetValidation(_cstmValidationLikeC1, ValidationType.NotNullOnSave);

        }
        #endregion

        #region TAB Order
        /// <summary>
        /// Registers controls in the order the user moves through them. The reference box,
        /// voucher-type combo and OK button are added a second time with the "#1" tag.
        /// `TabOderedCount` is set to 1 before registration and lowered by one afterwards, and
        /// `sp1` takes its width from `ScrollWidth` (96).
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(dtpInvVchrDateFrom, "");
            tabOrder.ControlLstAdd(dtpInvVchrDateTo, "");
            tabOrder.ControlLstAdd(sp1txtInvVchrNumRef, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtInvVchrNumRef, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnOk, "");

            tabOrder.ControlLstAdd(cmbVchrTypeId, "#1");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnOk, "#1");

            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;
        }
        #endregion
    }
}
