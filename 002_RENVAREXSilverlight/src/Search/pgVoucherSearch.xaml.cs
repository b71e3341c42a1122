/*
 * Lets a user filter invoices or accounting vouchers and pick a row from a virtualized grid, with
 * every ISearchBasic member forwarded to a shared SearchBasic helper. The constructor reads
 * pgVoucherSearchArg, chooses which filter controls show from the screen name and the text prefix
 * of the voucher type id, and starts an asynchronous permission load. For type ids starting with
 * "50" or "51", or when all years are allowed, it first fetches combo data; the completion handler
 * then builds the columns and may bind. Otherwise columns are built and bound at once. Binding
 * turns the filter controls into a SQL where fragment and reloads the helper's collection. Lookup
 * windows for users, stores, items and card accounts store their picks in fields that Binding
 * reads.
 */
#region "Insert your Namespaces..."
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Inv;
using System.Windows.Controls.Primitives;
#endregion

namespace RENVAREX.Silverlight.Search
{
    public partial class pgVoucherSearch : Page, ISearchBasic
    {
        /// <summary>
        /// Host that the floating windows opened from this page are added to. dg1btnDet_Click and
        /// SearchAcc both call Add on it, so the caller must set it before either one runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Screen key passed to LangPermSetting for permissions. It is read after any '#' has been
        /// removed from ScreenSearch, so it always equals _ScreenSearch.
        /// </summary>
        private string _ScreenPerm;
        /// <summary>
        /// Either "pgInvoiceSearch" or "pgVoucherSearch" in every branch here. It selects the
        /// table, the columns and the where clauses. Any other value leaves no table or columns set
        /// by BuildColumnInDataGrid.
        /// </summary>
        private string _ScreenSearch;
        /// <summary>
        /// Most checks use the text form of this id and test its prefix, so 50 and 503 both take
        /// the "50" branches and 55 and 553 both count as "55". Only the constructor's list check
        /// and the range test in cmbVchrType_SelectionChanged compare it as a number.
        /// </summary>
        private decimal _VchrTypeId;
        /// <summary>
        /// Each of these three strings is placed inside an IN (...) list by Binding when it is not
        /// empty. A store picked in the store lookup replaces the constructor's _StorId, and
        /// cancelling that lookup empties it.
        /// </summary>
        private string _SalesManId;
        private string _BrnchId;
        private string _StorId;
        /// <summary>
        /// User ids picked in the "main" and "sub" user lookups. Binding adds a CREATION_USER or
        /// CREATION_SUB_USER condition only when the value is above 0, so 0 means no filter.
        /// </summary>
        private decimal _LogUserId = 0;
        private decimal _LogUserIdSub = 0;
        /// <summary>
        /// True when ScreenSearch arrived with a '#'. For "50"/"51" invoice searches it hides OK
        /// and Cancel and makes the first completed load insert the detail button column. It also
        /// stops the fallback type filter that Binding adds when "All" is chosen.
        /// </summary>
        private bool _IsContainSharp;
        /// <summary>
        /// Shows the year combo and forces the combo fetch, even for types that do not start with
        /// "50" or "51".
        /// </summary>
        private bool _AllYearsFlag;
        /// <summary>
        /// Counter that lets dspcmbCardId_SelectionChanged skip its first event and rebind on every
        /// later one.
        /// </summary>
        private int _FirstLoad = 0;
        /// <summary>
        /// ITM_ORDERKEY of the main item picked in the item lookup. In details mode for "50"/"51"
        /// types, Binding uses it as a LIKE prefix. An empty value adds no filter.
        /// </summary>
        private string _ItmOrderkeyMain = "";
        /// <summary>
        /// Maps "1", "2", ... to the names of guide accounts whose Acc_Guide_Type is 4, in the
        /// order they arrive. It stays null until FillComboesCashierReport_Completed runs, and
        /// BuildColumnInDataGrid loops over it for "50"/"51" types.
        /// </summary>
        private Dictionary<string, string> _DicAccOther = null;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Change flags shared with TextChangeFlag watchers. The LostFocus handlers open a lookup
        /// only when their flag is set and then reset it, so moving focus out of an unedited box
        /// does nothing.
        /// </summary>
        RefBool _TextChangedFlag;
        RefBool _StorTextChangedFlag = new RefBool(false);
        RefBool _ItmMainTextChangedFlag = new RefBool(false);
        /// <summary>
        /// ACC_ID picked in the card account lookup, with 0 meaning none. SearchCards adds an
        /// equality on the chosen card's account column, or an OR across all six payment slots,
        /// only when this value is above 0.
        /// </summary>
        private decimal _AccIdCards;
        int _FirstLngLoad = 0;
        /// <summary>
        /// Shared search helper bound to dg1. It runs the query, holds the result collection and
        /// the selected values, and its FlagFirstTime flag marks a first load whose completion
        /// still has to finish grid setup.
        /// </summary>
        private SearchBasic _SrchBsic;
        #region ISearchBasic Members
        /// <summary>
        /// Column object taken from dg1 in the constructor. It is kept in a field so AddDGbtnSearch
        /// can put it back at position 0 after BuildColumnInDataGrid has cleared dg1.Columns.
        /// </summary>
        private System.Windows.Controls.DataGridColumn DGbtnDet;
        public object UserState { get { return _SrchBsic.UserState; } set { _SrchBsic.UserState = value; } }
        private event EventHandler _Dg1btnDetDGRow_Click;
        /// <summary>
        /// Adding a handler does more than subscribe: it also inserts the detail button column at
        /// the front and freezes it, so the button stays visible while the grid scrolls sideways.
        /// </summary>
        public event EventHandler Dg1btnSearchDGRow_Click
        {
            add
            {
                _Dg1btnDetDGRow_Click += value;
                AddDGbtnSearch();
                this.dg1.FrozenColumnCount = 1;
            }
            remove
            {
                _Dg1btnDetDGRow_Click -= value;
            }
        }

        /// <summary>
        /// DialogResult, Closed, the hosting windows and the returned values all read and write the
        /// same SearchBasic instance. The caller therefore sees whatever the helper recorded when a
        /// row was confirmed or the search was cancelled.
        /// </summary>
        public bool? DialogResult
        {
            get{return _SrchBsic.DialogResult;}
            set { _SrchBsic.DialogResult = value; }
        }
        public event EventHandler Closed
        {
            add{_SrchBsic.Closed += value;}
            remove{ _SrchBsic.Closed -= value;}
        }

        public System.Windows.Controls.ChildWindow ChildWindowHosted 
        {
            get{ return _SrchBsic.ChildWindowHosted;}
            set{ _SrchBsic.ChildWindowHosted=value;}
        }
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted 
        {
            get{ return _SrchBsic.FloatingWindowHosted;}
            set{ _SrchBsic.FloatingWindowHosted=value;}
        }
        /// <summary>
        /// The picked row's values, filled by the helper once OK, a double-click or Enter on the
        /// grid confirms a selection.
        /// </summary>
        public decimal ReValue{ get{return _SrchBsic.ReValue;}}
        public Dictionary<string, object> ReValueDic { get { return _SrchBsic.ReValueDic; } }
        #endregion
        /// <summary>
        /// Keyboard order of the filter controls, filled by TabOrder. The lookup close handlers
        /// call FocusOnCurrentControl on it to return focus after a pick.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Converter bound to the date column after the first load completes, so the raw date field
        /// is shown through it one way.
        /// </summary>
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        /// <summary>
        /// Language read at construction and used for flow direction and display paths.
        /// BuildColumnInDataGrid reads CommonValues.Lng again on every rebuild.
        /// </summary>
        RENVAREXLaneguage _Lng = CommonValues.Lng;
        /// <summary>
        /// Registers the filter controls and then the grid, in the order they are added. Enter
        /// navigation is turned off, so Enter stays free for dspColumnToSearch_KeyDown to run a
        /// search.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.IsEnterEnable = false;
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96d;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbVchrType, "");
            tabOrder.ControlLstAdd(dsptxtItmName, "");
            tabOrder.ControlLstAdd(dsptxtNum, "");
            tabOrder.ControlLstAdd(dsptxtCshBoxId, "");
            tabOrder.ControlLstAdd(dsptxtUsernameSub, "");
            tabOrder.ControlLstAdd(dsptxtUsername, "");
            tabOrder.ControlLstAdd(dsptxtAccCard, "");

            tabOrder.ControlLstAdd(dspdtpFromDate, "");
            tabOrder.ControlLstAdd(dspdtpToDate, "");
            tabOrder.ControlLstAdd(ckbOpenCashDateFlag, "");

            tabOrder.ControlLstAdd(dsptxtFromAmount, "");
            tabOrder.ControlLstAdd(dsptxtToAmount, "");
            tabOrder.ControlLstAdd(dsptxtAccName, "");
            tabOrder.ControlLstAdd(dsptxtInvCashPhon, "");

            tabOrder.ControlLstAdd(dspcmbCardId, "");
            tabOrder.ControlLstAdd(dsptxtVchrdNote, "");
            tabOrder.ControlLstAdd(dsptxtVchrdNote2, "");
            tabOrder.ControlLstAdd(dsptxtFromCardAmount, "");
            tabOrder.ControlLstAdd(dsptxtToCardAmount, "");
            tabOrder.ControlLstAdd(dsptxtInvPurchaseNum, "");
            tabOrder.ControlLstAdd(dspdtpFromCreationUserDate, "");
            tabOrder.ControlLstAdd(dspdtpToCreationUserDate, "");
            tabOrder.ControlLstAdd(dsptxtFromCreationUserHour, "");
            tabOrder.ControlLstAdd(dsptxtToCreationUserHour, "");
            tabOrder.ControlLstAdd(dsptxtFromCreationUserMin, "");
            tabOrder.ControlLstAdd(dsptxtToCreationUserMin, "");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.TabOderedCount -= 1;
        }
        #region Constructors
        /// <summary>
        /// Order matters here. The '#' marker is stripped before any screen-name comparison, the
        /// visibility rules are applied, SearchBasic is created before handlers that use it are
        /// wired, and the combos are filled before the first build and bind.
        /// </summary>
        public pgVoucherSearch(pgVoucherSearchArg pgVoucherSearchArg)
        {
            InitializeComponent();
            _FirstLngLoad = 0;
            // A '#' in ScreenSearch is a mode flag. It is removed from the argument so that later
            // equality tests against "pgInvoiceSearch" still match, and the flag itself is kept in
            // _IsContainSharp.
            _IsContainSharp = pgVoucherSearchArg.ScreenSearch.Contains("#");
            if (_IsContainSharp)
            {
                pgVoucherSearchArg.ScreenSearch = pgVoucherSearchArg.ScreenSearch.Replace("#", "");
            }
            DGbtnDet = Tools.GetColFromColName(dg1, "dg1btnDetDGHeader");
            TabOrder();
            this._VchrTypeId = pgVoucherSearchArg.VchrTypeId;
            this._SalesManId = pgVoucherSearchArg.SalesManId;
            this._BrnchId = pgVoucherSearchArg.BrnchId;
            this._StorId = pgVoucherSearchArg.StorId;
            this._AllYearsFlag = pgVoucherSearchArg.AllYearsFlag;
            this._ItmOrderkeyMain = "";

            // The sub-type combo shows only when the id is one of the listed values. For example,
            // 503 shows it and 54 hides it. cmbVchrType_SelectionChanged applies the same list
            // again when the user changes the type.
            if (new int[] { 50, 51, 52, 53, 55, 56, 503, 513, 523, 533, 553, 563 }.Contains(ToolsShare.Nvl(_VchrTypeId, 0)))
            {
                cmbVchrTypeSub.Visibility = Visibility.Visible;
            }
            else
            {
                cmbVchrTypeSub.Visibility = Visibility.Collapsed;
            }

            #region
            // Every optional filter control is collapsed first and then only the ones the screen
            // and type need are shown. This way no control keeps a visibility left over from the
            // XAML defaults.
            this._ScreenSearch = pgVoucherSearchArg.ScreenSearch;
            dspcmbYearId.Visibility = Visibility.Collapsed;
            dsptxtInvCashPhon.Visibility = Visibility.Collapsed;
            dsplblInvCashPhon.Visibility = Visibility.Collapsed;
            dsptxtInvPurchaseNum.Visibility = Visibility.Collapsed;
            dsplblInvPurchaseNum.Visibility = Visibility.Collapsed;
            btnSearchUsername.Visibility = Visibility.Collapsed;
            btnSearchUsernameSub.Visibility = Visibility.Collapsed;
            dsptxtUsername.Visibility = Visibility.Collapsed;
            dsplblUsername.Visibility = Visibility.Collapsed;
            dsptxtUsernameSub.Visibility = Visibility.Collapsed;
            dsplblUsernameSub.Visibility = Visibility.Collapsed;
            dsplblAccName.Visibility = Visibility.Collapsed;
            dsptxtAccName.Visibility = Visibility.Collapsed;
            dsplblCardId.Visibility = Visibility.Collapsed;
            dspcmbCardId.Visibility = Visibility.Collapsed;
            ckbOpenCashDateFlag.Visibility = Visibility.Collapsed;
            dsplblFromCardAmount.Visibility = Visibility.Collapsed;
            dsptxtFromCardAmount.Visibility = Visibility.Collapsed;
            dsplblToCardAmount.Visibility = Visibility.Collapsed;
            dsptxtAccCard.Visibility = Visibility.Collapsed;
            dsplblAccCard.Visibility = Visibility.Collapsed;
            dsptxtToCardAmount.Visibility = Visibility.Collapsed;
            lblCshBoxId.Visibility = Visibility.Collapsed;
            dsptxtCshBoxId.Visibility = Visibility.Collapsed;
            dsplblFromCreationUser.Visibility = Visibility.Collapsed;
            dsplblFromCreationUserDate.Visibility = Visibility.Collapsed;
            dsplblFromCreationUserHour.Visibility = Visibility.Collapsed;
            dsplblFromCreationUserMin.Visibility = Visibility.Collapsed;
            dsplblToCreationUserDate.Visibility = Visibility.Collapsed;
            dsplblToCreationUserHour.Visibility = Visibility.Collapsed;
            dsplblToCreationUserMin.Visibility = Visibility.Collapsed;
            dspdtpFromCreationUserDate.Visibility = Visibility.Collapsed;
            dsptxtFromCreationUserHour.Visibility = Visibility.Collapsed;
            dsptxtFromCreationUserMin.Visibility = Visibility.Collapsed;
            dspdtpToCreationUserDate.Visibility = Visibility.Collapsed;
            dsptxtToCreationUserHour.Visibility = Visibility.Collapsed;
            dsptxtToCreationUserMin.Visibility = Visibility.Collapsed;
            dsplblItmNum.Visibility = Visibility.Collapsed;
            dsplblItmName.Visibility = Visibility.Collapsed;
            dsptxtItmNum.Visibility = Visibility.Collapsed;
            dsptxtItmName.Visibility = Visibility.Collapsed;
            txtStorName.Visibility = Visibility.Collapsed;
            lblStorName.Visibility = Visibility.Collapsed;
            btnSearchStorName.Visibility = Visibility.Collapsed;
            sp1.Visibility = Visibility.Collapsed;
            lblItmMain.Visibility = Visibility.Collapsed;
            txtItmMain.Visibility = Visibility.Collapsed;
            btnSearchItmMain.Visibility = Visibility.Collapsed;
            // The year combo appears only when all years are allowed. Binding adds a YEAR_ID
            // condition only while this combo is visible.
            if (ToolsShare.Nvl(_AllYearsFlag, false))
            {
                dspcmbYearId.Visibility = Visibility.Visible;
            }
            if (this._ScreenSearch == "pgInvoiceSearch")
            {
                // A prefix test on the id's text, so both 55 and 553 show the purchase order
                // number filter.
                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("55"))
                {
                    dsptxtInvPurchaseNum.Visibility = Visibility.Visible;
                    dsplblInvPurchaseNum.Visibility = Visibility.Visible;
                }
                // The cash customer phone filter needs both the special setting equal to 1 and a
                // type starting with "52" or "53". Binding and BuildColumnInDataGrid check the
                // same two conditions.
                if (RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"] == 1)
                {
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("52") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("53"))
                    {
                        dsptxtInvCashPhon.Visibility = Visibility.Visible;
                        dsplblInvCashPhon.Visibility = Visibility.Visible;
                    }
                }
                // Types starting with "50" or "51" get the extended filter set: store, creation
                // date and time, cash box, users, card account and card amounts. They also start
                // in total mode through rdbPosTotal.
                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                {
                    rdbPosTotal.IsChecked = true;
                    // The change flag for the card account box exists only on this branch. The
                    // TextChangeFlag objects link each text box to its RefBool, which the matching
                    // LostFocus handler reads and resets.
                    this._TextChangedFlag = new RefBool(false);
                    this._AccIdCards = 0;
                    TextChangeFlag dsptxtAccCardMedjCondtTextChngFlg = new RENVAREX.Silverlight.Utilities.TextChangeFlag(this.dsptxtAccCard, this._TextChangedFlag);
                    TextChangeFlag txtStorNameTextChngFlg = new RENVAREX.Silverlight.Utilities.TextChangeFlag(this.txtStorName, this._StorTextChangedFlag);
                    TextChangeFlag txtItmMainTextChngFlg = new RENVAREX.Silverlight.Utilities.TextChangeFlag(this.txtItmMain, this._ItmMainTextChangedFlag);
                    txtStorName.Visibility = Visibility.Visible;
                    lblStorName.Visibility = Visibility.Visible;
                    btnSearchStorName.Visibility = Visibility.Visible;
                    sp1.Visibility = Visibility.Visible;
                    dsplblFromCreationUser.Visibility = Visibility.Visible;
                    dsplblFromCreationUserDate.Visibility = Visibility.Visible;
                    dsplblFromCreationUserHour.Visibility = Visibility.Visible;
                    dsplblFromCreationUserMin.Visibility = Visibility.Visible;
                    dsplblToCreationUserDate.Visibility = Visibility.Visible;
                    dsplblToCreationUserHour.Visibility = Visibility.Visible;
                    dsplblToCreationUserMin.Visibility = Visibility.Visible;
                    dspdtpFromCreationUserDate.Visibility = Visibility.Visible;
                    dsptxtFromCreationUserHour.Visibility = Visibility.Visible;
                    dsptxtFromCreationUserMin.Visibility = Visibility.Visible;
                    dspdtpToCreationUserDate.Visibility = Visibility.Visible;
                    dsptxtToCreationUserHour.Visibility = Visibility.Visible;
                    dsptxtToCreationUserMin.Visibility = Visibility.Visible;
                    lblCshBoxId.Visibility = Visibility.Visible;
                    dsptxtCshBoxId.Visibility = Visibility.Visible;
                    btnSearchUsername.Visibility = Visibility.Visible;
                    btnSearchUsernameSub.Visibility = Visibility.Visible;
                    dsptxtUsername.Visibility = Visibility.Visible;
                    dsplblUsernameSub.Visibility = Visibility.Visible;
                    dsptxtUsernameSub.Visibility = Visibility.Visible;
                    dsplblUsername.Visibility = Visibility.Visible;
                    dsplblAccName.Visibility = Visibility.Visible;
                    dsptxtAccName.Visibility = Visibility.Visible;
                    dsplblCardId.Visibility = Visibility.Visible;
                    dspcmbCardId.Visibility = Visibility.Visible;
                    ckbOpenCashDateFlag.Visibility = Visibility.Visible;
                    dsplblFromCardAmount.Visibility = Visibility.Visible;
                    dsptxtFromCardAmount.Visibility = Visibility.Visible;
                    dsplblToCardAmount.Visibility = Visibility.Visible;
                    dsptxtAccCard.Visibility = Visibility.Visible;
                    dsplblAccCard.Visibility = Visibility.Visible;
                    dsptxtToCardAmount.Visibility = Visibility.Visible;
                    // With the '#' marker, OK and Cancel are hidden. Rows are then opened through
                    // the detail button column, which SearchTable_Completed inserts.
                    if (_IsContainSharp)
                    {
                        btnCancel.Visibility = Visibility.Collapsed;
                        btnOK.Visibility = Visibility.Collapsed;
                    }
                }
                // The main or details chooser is hidden for every invoice search, so invoice
                // searches only use the main branch of BuildColumnInDataGrid.
                hccMainOrDet.Visibility = Visibility.Collapsed;
            }
            #endregion
            label1.Content = RENVAREXMessages.Result;

            //Messages
            txbOk.Text = RENVAREXMessages.btnOk;
            txbCancel.Text = RENVAREXMessages.Cancel;
            #region
            _ScreenPerm = pgVoucherSearchArg.ScreenSearch;
            // Layout direction follows the language: right to left for Arabic and left to right
            // for English. Any other value keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            //Permissions.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            //End Permissions.

            //Loading Invisable 
            this.LayoutRoot.Opacity = 0;

            // The helper is created only at this point, after the visibility setup. Handlers that
            // reach _SrchBsic before this line would find it null, which rdbPosTotal_IsChecked
            // guards against.
            _SrchBsic = new SearchBasic(this.dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            // A double-click or Enter on a grid row confirms the selection the same way the OK
            // button does.
            dg1.myDoubleClickDataGridClick += new MouseButtonEventHandler(SearchDGV_myDoubleClickDataGridClick);
            dg1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);

            // Every filter input shares one key handler: Enter reruns Binding and Down moves focus
            // into the grid's first row.
            this.dsptxtNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dspdtpFromDate.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dspdtpToDate.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtFromAmount.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtToAmount.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtAccName.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtVchrdNote.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtVchrdNote2.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtInvPurchaseNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtInvCashPhon.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtFromCardAmount.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtToCardAmount.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtCshBoxId.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtAccCard.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dspdtpFromCreationUserDate.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtFromCreationUserHour.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtFromCreationUserMin.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dspdtpToCreationUserDate.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtToCreationUserHour.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtToCreationUserMin.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            this.dsptxtItmName.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);

            btnOK.Click += new RoutedEventHandler(OKButton_Click);
            btnCancel.Click += new RoutedEventHandler(CancelButton_Click);
            #endregion


            #region
            // The sub-type list uses fixed ids: -1 ("All") adds no filter, 1 adds
            // ACC_GUIDE_ID_CASH_ACC = -1, and 2 adds ACC_GUIDE_ID_CASH_ACC <> -1. Binding adds
            // these conditions only on the invoice screen.
            List<ListOfCombo> LstSubVouchers = new List<ListOfCombo>();
            LstSubVouchers.Add(new ListOfCombo { Id = -1m, NameA = "الكل", NameE = "All" });
            LstSubVouchers.Add(new ListOfCombo { Id = 1m, NameA = "ذمم", NameE = "Debit" });
            LstSubVouchers.Add(new ListOfCombo { Id = 2m, NameA = "نقدي", NameE = "Cash" });
            List<ListOfCombo> lst = null;
            lst = new List<ListOfCombo>();
            // An "All" entry with Id -1 is put first only for type 1, the voucher screen, types 50
            // to 100, or type 175. Because && binds tighter than ||, the range test counts as a
            // single term. For example, type 120 on the invoice screen gets no "All" entry.
            if (pgVoucherSearchArg.VchrTypeId == 1 || pgVoucherSearchArg.ScreenSearch == "pgVoucherSearch" || pgVoucherSearchArg.VchrTypeId >= 50 && pgVoucherSearchArg.VchrTypeId <= 100 || pgVoucherSearchArg.VchrTypeId == 175)
            {
                lst.Add(new ListOfCombo { Id = -1M, NameA = "الكل", NameE = "All" });
            }
            lst.AddRange(pgVoucherSearchArg.LstVoucherTypes.ToList());
            cmbVchrType.ItemsSource = lst;
            cmbVchrTypeSub.ItemsSource = LstSubVouchers;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbVchrType.DisplayMemberPath = "NameA";
                cmbVchrTypeSub.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbVchrType.DisplayMemberPath = "NameE";
                cmbVchrTypeSub.DisplayMemberPath = "NameE";
            }
            cmbVchrType.SelectedValuePath = "Id";
            cmbVchrTypeSub.SelectedValuePath = "Id";

            // The passed type is preselected and the sub type starts at -1, so Binding adds no
            // sub-type filter until the user picks one.
            cmbVchrType.SelectedValue = pgVoucherSearchArg.VchrTypeId;
            cmbVchrTypeSub.SelectedValue = -1m;
            // A voucher number passed in becomes the starting number filter. For "50"/"51" types,
            // FillComboesCashierReport_Completed then binds at once instead of waiting for input.
            if (ToolsShare.Nvl(pgVoucherSearchArg.InvVchrNum, "").Trim().Length > 0)
            {
                dsptxtNum.Text = pgVoucherSearchArg.InvVchrNum;
            }
            // Main mode is checked first and details replace it when DetailsFlag converts to true.
            // Only the voucher screen reads details mode when building columns.
            dsprdbMain.IsChecked = true;
            if (ToolsShare.NvlIntToBool(pgVoucherSearchArg.DetailsFlag, false))
            {
                dsprdbDetails.IsChecked = true;
            }
            #endregion

            #region
            // For "50"/"51" types the column build needs _DicAccOther, so building and binding
            // move into the combo fetch completion. When all years are allowed, that fetch is also
            // what fills the year combo.
            if (ToolsShare.Nvl(this._VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(this._VchrTypeId, "").StartsWith("51") || _AllYearsFlag)
            {
                RENVAREX.Silverlight.InvService.svcInvClient silverClientInv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                silverClientInv.FillComboesCashierReportCompleted += new EventHandler<RENVAREX.Silverlight.InvService.FillComboesCashierReportCompletedEventArgs>(FillComboesCashierReport_Completed);
                silverClientInv.FillComboesCashierReportAsync();
            }
            else
            {
                this.BuildColumnInDataGrid();
                this.Binding();
            }
            #endregion


        }
        #endregion
        #region FillComboes
        /// <summary>
        /// Fills the card and year combos from one combined result and builds _DicAccOther. It then
        /// builds the grid columns and binds, except for "50"/"51" searches that have no number
        /// prefilled.
        /// </summary>
        private void FillComboesCashierReport_Completed(object sender, RENVAREX.Silverlight.InvService.FillComboesCashierReportCompletedEventArgs e)
        {
            #region To check if There is Error.
            try
            {
                // Only the first returned item is checked for an error marker. Any value other
                // than "CONTINUE" is shown to the user and ends the handler. An exception turns
                // the busy indicator off and is then rethrown.
                string vIsError = Tools.IsErrorEntity<RENVAREX.Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
                if (vIsError != "CONTINUE")
                {
                    MessageBoxPopUp.Show(vIsError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            #endregion To check if There is Error.
            #region  FillComboes

            // One result list carries several combos, which are told apart by EntityName.
            List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstGuidesAccounts = e.Result.Where(p => p.EntityName == "lstGuidesAccounts").ToList();
            List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstYears = e.Result.Where(p => p.EntityName == "lstYears").ToList();

            #region fill Dic
            // Keys count only type-4 guides. For guides of types 1, 4, 2 and 4 in that order, the
            // keys are "1" and "2". These numbers become the suffixes of the INV_OTHER_AMOUNTn
            // columns that BuildColumnInDataGrid adds.
            _DicAccOther = new Dictionary<string, string>();
            int q = 0;
            foreach (var item in lstGuidesAccounts)
            {
                if (ToolsShare.Nvl(item.Other["Acc_Guide_Type"], 0) == 4)
                {
                    q ++;
                    _DicAccOther.Add(ToolsShare.Nvl(q, ""), item.Other[_Lng == RENVAREXLaneguage.Arabic ? "Acc_Guide_Name_A" : "Acc_Guide_Name_E"]);
                }
            }
            #endregion
            #region Years
            // Entries with Id 0 are dropped. The remaining years are kept when their NameA falls
            // within the year bounds taken from the first four characters of FromDateEditAll and
            // ToDateEditAll. A bound takes part only when its value is above 0, and with neither
            // bound every entry is kept.
            List<ListOfCombo> lstYearsNew = new List<ListOfCombo>();
            foreach (var item in lstYears)
            {
                if (item.Id != 0)
                {
                    if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0) && (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0))
                    {
                        if ((ToolsShare.Nvl(item.NameA, 0) >= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.FromDateEditAll, "").Substring(0, 4), 0))
                            && (ToolsShare.Nvl(ToolsShare.Date_To_Char(item.NameA), 0) <= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.ToDateEditAll, "").Substring(0, 4), 0)))
                        {
                            lstYearsNew.Add(item);
                        }
                    }
                    else if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0)
                    {
                        if (ToolsShare.Nvl(item.NameA, 0) >= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.FromDateEditAll, "").Substring(0, 4), 0))
                        {
                            lstYearsNew.Add(item);
                        }
                    }
                    else if (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
                    {
                        if (ToolsShare.Nvl(ToolsShare.Date_To_Char(item.NameA), 0) <= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.ToDateEditAll, "").Substring(0, 4), 0))
                        {
                            lstYearsNew.Add(item);
                        }
                    }
                    else
                    {
                        lstYearsNew.Add(item);
                    }

                }
            }

            dspcmbYearId.ItemsSource = lstYearsNew;
            dspcmbYearId.SelectedValuePath = "Id";

            dspcmbCardId.ItemsSource = lstGuidesAccounts;
            dspcmbCardId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspcmbCardId.DisplayMemberPath = "NameA";
                dspcmbYearId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspcmbCardId.DisplayMemberPath = "NameE";
                dspcmbYearId.DisplayMemberPath = "NameE";
            }

            // "50"/"51" searches start with the card combo on Id 0. Other types leave it
            // unselected.
            if (ToolsShare.Nvl(this._VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(this._VchrTypeId, "").StartsWith("51"))
            {
                dspcmbCardId.SelectedValue = 0m;
            }
            // The year whose NameA equals CommonValues.YearDescription is preselected. If no year
            // matches, SelectedValue is set to 0.
            ListOfCombo objCurrentYear = lstYearsNew.FirstOrDefault(xx => xx.NameA == CommonValues.YearDescription);
            dspcmbYearId.SelectedValue = objCurrentYear != null ? ToolsShare.Nvl(objCurrentYear.Id, 0m) : 0m;
            #endregion
            #endregion  FillComboes

            // Columns can only be built after _DicAccOther is filled, because the other-amount
            // columns for "50"/"51" types are generated from it.
            this.BuildColumnInDataGrid();
            #region Check if init binding
            // Other types always bind now. A "50"/"51" search binds only if a number was
            // prefilled, and otherwise waits for the user to enter a filter.
            if ((!ToolsShare.Nvl(this._VchrTypeId, "").StartsWith("50") && !ToolsShare.Nvl(this._VchrTypeId, "").StartsWith("51")) || ToolsShare.Nvl(ToolsShare.Nvl(dsptxtNum.Text, ""), "").Trim().Length > 0)
            {
                this.Binding();
            }
            #endregion Check if init binding

            MybusyIndicator.IsBusy = false;

        }
        #endregion
        #region Perms/Lang
        /// <summary>
        /// Applies the language texts, then the HIDDEN and then the READ_ONLY permission settings
        /// for _ScreenPerm, and only after that makes the layout visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this._LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            //Loading Invisable 
            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        #region Page_Loaded
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Page_Load();
        }
        public void Page_Load()
        {
        }
        #endregion Page_Loaded

        #region Clicked
        /// <summary>
        /// Enter reruns the whole search from the current filter values. Down focuses the grid and
        /// selects row 0, and the catch ignores a failure to select that row.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            #region
            if (e.Key == Key.Enter)
            {
                this.Binding();
            }
            else if (e.Key == Key.Down)
            {
                this.dg1.Focus();
                try
                {
                    this.dg1.SelectedIndex = 0;
                }
                catch (Exception ex1)
                {
                }
            }
            #endregion
        }
        /// <summary>
        /// OKButton_Click
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Goes through the same helper call as a double-click or Enter on the grid, so all
            // three ways of confirming behave alike.
            _SrchBsic.OKButton_ClickEvent();
        }
        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling is handled entirely by the helper.
            _SrchBsic.CancelButton_Click();
        }
        private void dtpFromDate_KeyUp(object sender, KeyEventArgs e)
        {

        }
        #endregion Clicked

        /// <summary>
        /// Main mode. On the voucher screen the account and note filters are hidden, because
        /// Binding reads them there only in details mode. On the invoice screen they stay visible.
        /// </summary>
        private void dsprdbMain_Checked(object sender, RoutedEventArgs e)
        {
            // When no first load is pending, this change marks one as pending and rebuilds and
            // rebinds. Its completion then reapplies the date converter to the fresh columns.
            if (!_SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = true;
                BuildColumnInDataGrid();
                Binding();
            }

            if (_ScreenSearch == "pgVoucherSearch")
            {
                dsptxtAccName.Visibility = Visibility.Collapsed;
                dsplblAccName.Visibility = Visibility.Collapsed;
                dsptxtVchrdNote.Visibility = Visibility.Collapsed;
                dsplblVchrdNote.Visibility = Visibility.Collapsed;

                this.dsptxtVchrdNote2.Visibility = Visibility.Collapsed;
            }
            else
            {
                dsptxtAccName.Visibility = Visibility.Visible;
                dsplblAccName.Visibility = Visibility.Visible;
                dsptxtVchrdNote.Visibility = Visibility.Visible;
                dsplblVchrdNote.Visibility = Visibility.Visible;
                this.dsptxtVchrdNote2.Visibility = Visibility.Visible;
            }
            // The text filters are cleared on every mode switch. Binding reads these boxes even
            // when they are hidden, so leftover text would keep filtering rows.
            this.dsptxtAccName.Text = "";
            this.dsptxtVchrdNote.Text = "";
            this.dsptxtVchrdNote2.Text = "";
            this.dsptxtInvPurchaseNum.Text = "";
            this.dsptxtInvCashPhon.Text = "";
        }
        /// <summary>
        /// Details mode shows the account and note filters. On the voucher screen the second note
        /// stays hidden because Binding reads it only for invoices.
        /// </summary>
        private void dsprdbMain_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = true;
                BuildColumnInDataGrid();
                Binding();
            }
            dsptxtAccName.Visibility = Visibility.Visible;
            dsplblAccName.Visibility = Visibility.Visible;
            dsptxtVchrdNote.Visibility = Visibility.Visible;
            dsplblVchrdNote.Visibility = Visibility.Visible;
            if (_ScreenSearch == "pgVoucherSearch")
            {
                this.dsptxtVchrdNote2.Visibility = Visibility.Collapsed;
            }
            this.dsptxtAccName.Text = "";
            this.dsptxtVchrdNote.Text = "";
            this.dsptxtVchrdNote2.Text = "";
            this.dsptxtInvPurchaseNum.Text = "";
            this.dsptxtInvCashPhon.Text = "";
        }

        /// <summary>
        /// Ignored while a first load is pending. Afterwards, for a constructor type between 50 and
        /// 100, the sub combo is shown or hidden by the same id list as in the constructor, and
        /// hiding it resets it to -1. Every accepted change rebinds.
        /// </summary>
        private void cmbVchrType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                if (_VchrTypeId >= 50 && _VchrTypeId <= 100)
                {
                    if (new int[] { 50, 51, 52, 53, 55, 56, 503, 513, 523, 533, 553, 563 }.Contains(ToolsShare.Nvl(cmbVchrType.SelectedValue, 0)))
                    {
                        cmbVchrTypeSub.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        cmbVchrTypeSub.Visibility = Visibility.Collapsed;
                        cmbVchrTypeSub.SelectedValue = -1m;
                    }
                }
                Binding();
            }

        }

        /// <summary>
        /// Chooses the table to search and the id column, and lists the grid columns for the
        /// current screen, type and mode. dg1.Columns is then cleared and refilled through the
        /// helper. Any column inserted earlier, such as the detail button, is removed and must be
        /// added again.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;
            List<SearchColumnInfo> lstSearchColumns = new List<SearchColumnInfo>();
            if (_ScreenSearch == "pgInvoiceSearch")
            {
                #region
                // Invoice searches use "INV#ALL_POS" for "50"/"51" types and "INV#ALL" for
                // everything else, with INV_ID as the id column in both cases.
                if (dsprdbMain.IsChecked == true)
                {
                    #region
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                    {
                        _SrchBsic.toolsSearch.IDColumnName = "INV_ID";
                        _SrchBsic.toolsSearch.TableNameToSearch = "INV#ALL_POS";
                    }
                    else
                    {
                        _SrchBsic.toolsSearch.IDColumnName = "INV_ID";
                        _SrchBsic.toolsSearch.TableNameToSearch = "INV#ALL";
                    }
                    #endregion
                }
                if (dsprdbMain.IsChecked == true)
                {
                    #region lstSearchColumns
                    // An entry with no header or width carries a value the grid needs but does not
                    // show. RowNo is given width 0.
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_ID" });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColNameE = "VCHR_TYPE_SUB_NAME_E", ColHeaderA = "فرعي", ColHeaderE = "Sub", ColWidth = 80 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 90 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الحساب", ColHeaderE = "Account", ColWidth = 130 });
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                    {
                        if (ToolsShare.Nvl(rdbPosDetails.IsChecked, false))
                        {
                            // In details mode for "50"/"51" types, item, unit, quantity, price and
                            // item total columns are added. Item-level rows then come back in
                            // place of invoice totals only.
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_ID" });
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "المادة", ColHeaderE = "Item", ColWidth = 120 });
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A", ColNameE = "UNIT_NAME_E", ColHeaderA = "الوحدة", ColHeaderE = "Item", ColWidth = 60});
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INVD_QUANTITY", ColNameE = "INVD_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "QTY", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INVD_PRICE_ALL", ColNameE = "INVD_PRICE_ALL", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
                            if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51") && ToolsShare.Nvl(rdbPosDetails.IsChecked, false))
                            {
                                lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INVD_TOTAL", ColNameE = "INVD_TOTAL", ColHeaderA = "اجمالي مادة", ColHeaderE = "Item totat price", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
                            }
                        }
                    }
                    // Types starting with "50"/"51" use a different Arabic header for the total
                    // column. The English header is "Total" in every case.
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_TOTAL", ColHeaderA = ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51") ? "مجموع فاتورة" : "المجموع", ColHeaderE = "Total", ColWidth = 70, ColFormat = CommonValues.DigitFormat });
                    if (!ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") && !ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                    {
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_NOTE", ColHeaderA = "الملاحظات", ColHeaderE = "Note", ColWidth = 150 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_NOTE2", ColHeaderA = "الملاحظات2", ColHeaderE = "Note2", ColWidth = 150 });
                    }
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("55"))
                    {
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_PURCHASES_ORDER_NUM", ColHeaderA = "مشتريات", ColHeaderE = "Purchase", ColWidth = 200 });
                    }
                    if (RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"] == 1)
                    {
                        if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("52") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("53"))
                        {
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_CASH_PHON", ColHeaderA = "رقم هاتف عميل نقدي", ColHeaderE = "Cash client phon", ColWidth = 100 });
                        }
                    }
                    // "50"/"51" searches add the creation time and payment columns, and the
                    // account id column of each payment slot without a header.
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                    {
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_ID" });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "CREATION_USER_DATE", ColHeaderA = "تاريخ انشاء", ColHeaderE = "Creation date", ColWidth = 100 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "CREATION_USER_MIN", ColHeaderA = "دقيقة انشاء", ColHeaderE = "Creation minute", ColWidth = 100 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "CREATION_USER_HOUR", ColHeaderA = "ساعة انشاء", ColHeaderE = "Creation hour", ColWidth = 100 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_VISA_AMOUNT", ColHeaderA = "فيزا", ColHeaderE = "Visa", ColWidth = 100 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_MASTER_AMOUNT", ColHeaderA = "ماستر", ColHeaderE = "Master", ColWidth = 100 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "INV_DELIVERY_AMOUNT", ColHeaderA = "توصيل", ColHeaderE = "Deliver", ColWidth = 100 });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID_VISA_AMOUNT" });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID_MASTER_AMOUNT" });
                        lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID_DELIVERY_AMOUNT" });
                        // One pair of columns is added per _DicAccOther entry, headed by the guide
                        // name. With two entries that gives INV_OTHER_AMOUNT1,
                        // ACC_ID_OTHER_AMOUNT1, INV_OTHER_AMOUNT2 and ACC_ID_OTHER_AMOUNT2.
                        int q = 0;
                        foreach (var item in _DicAccOther)
                        {
                            q++;
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = string.Format("INV_OTHER_AMOUNT{0}", q), ColHeaderA = ToolsShare.Nvl(_DicAccOther["" + q + ""],""), ColHeaderE = ToolsShare.Nvl(_DicAccOther["" + q + ""],""), ColWidth = 100 });
                            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = string.Format("ACC_ID_OTHER_AMOUNT{0}", q) });
                        }
                    }
                    #endregion
                }
                #endregion
            }
            else if (_ScreenSearch == "pgVoucherSearch")
            {
                #region
                if (dsprdbMain.IsChecked == true)
                {
                    #region
                    // The voucher screen reads headers from "VCHR#ALL" in main mode and lines from
                    // "VCHRD#ALL" in details mode. Each mode has its own id column.
                    _SrchBsic.toolsSearch.IDColumnName = "VCHR_ID";
                    _SrchBsic.toolsSearch.TableNameToSearch = "VCHR#ALL";
                    #endregion
                }
                if (dsprdbDetails.IsChecked == true)
                {
                    #region
                    _SrchBsic.toolsSearch.IDColumnName = "VCHRD_ID";
                    _SrchBsic.toolsSearch.TableNameToSearch = "VCHRD#ALL";
                    #endregion
                }
                if (dsprdbMain.IsChecked == true)
                {
                    #region lstSearchColumns
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_ID" });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 90 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "TOTAL", ColHeaderA = "المجموع", ColHeaderE = "Total", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                    #endregion
                }
                if (dsprdbDetails.IsChecked == true)
                {
                    #region lstSearchColumns
                    // Detail rows carry VCHR_ID at width 0, so the parent voucher id comes back
                    // with each line without being shown.
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHRD_ID" });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_ID", ColWidth = 0 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 90 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الحساب", ColHeaderE = "Account", ColWidth = 150 });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHRD_DEBIT", ColHeaderA = "مدين", ColHeaderE = "Debit", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHRD_CREDIT", ColHeaderA = "دائن", ColHeaderE = "Credit", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "VCHRD_NOTE", ColHeaderA = "ملاحظات", ColHeaderE = "Note", ColWidth = 200 });
                    #endregion
                }
                #endregion
            }
            #region
            // Clearing comes before the refill so columns from the previous mode or type never
            // stay behind.
            dg1.Columns.Clear();
            _SrchBsic.toolsSearch.FillColumnNameInDataGridInfoDic(lstSearchColumns);
            #endregion
        }

        /// <summary>
        /// Makes text safe to place between single quotes in a SQL literal by doubling each quote.
        /// For example, O'Neil becomes O''Neil, and null becomes the empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Number, which accepts a sign, a
        /// decimal point and group commas. For example, " 1,250.5 " becomes "1250.5". Text that
        /// does not parse yields the word NULL, and in SQL a comparison with NULL is not true for
        /// any row.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse((value ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Rebuilds the whole where fragment from the current controls on every call, with each
        /// condition starting with " AND". The fragment is stored on the helper, then the virtual
        /// collection is cleared and LoadCount starts a new load, which completes in
        /// SearchTable_Completed.
        /// </summary>
        private void Binding()
        {
            #region String Where
            String vMsgWhere = "";
            // The number filter is a prefix match. Typing 12 keeps INV_VCHR_NUM or VCHR_NUM values
            // such as 12, 120 and 1234.
            if (this.dsptxtNum.Text.Trim().Length > 0)
            {
                if (_ScreenSearch == "pgInvoiceSearch")
                {
                    vMsgWhere += string.Format(" AND {0} like '{1}%'", "INV_VCHR_NUM", SqlText(this.dsptxtNum.Text));
                }
                else if (_ScreenSearch == "pgVoucherSearch")
                {
                    vMsgWhere += string.Format(" AND {0} like '{1}%'", "VCHR_NUM", SqlText(this.dsptxtNum.Text));
                }
            }

            // Both date bounds are inclusive and pass through Date_To_Char before being quoted. On
            // the invoice screen the checkbox switches the tested column from INV_VCHR_DATE to
            // INV_OPEN_CASH_DATE.
            if (this.dspdtpFromDate.Text.Trim().Length > 0)
            {
                if (_ScreenSearch == "pgInvoiceSearch")
                {
                    if (ToolsShare.Nvl(this.ckbOpenCashDateFlag.IsChecked, false))
                    {
                        vMsgWhere += string.Format(" AND {0} >= '{1}'", "INV_OPEN_CASH_DATE", ToolsShare.Date_To_Char(this.dspdtpFromDate.Text));
                    }
                    else
                    {
                        vMsgWhere += string.Format(" AND {0} >= '{1}'", "INV_VCHR_DATE", ToolsShare.Date_To_Char(this.dspdtpFromDate.Text));
                    }
                }
                else if (_ScreenSearch == "pgVoucherSearch")
                {
                    vMsgWhere += string.Format(" AND {0} >= '{1}'", "VCHR_DATE", ToolsShare.Date_To_Char(this.dspdtpFromDate.Text));
                }
            }

            if (this.dspdtpToDate.Text.Trim().Length > 0)
            {
                if (_ScreenSearch == "pgInvoiceSearch")
                {
                    if (ToolsShare.Nvl(this.ckbOpenCashDateFlag.IsChecked, false))
                    {
                        vMsgWhere += string.Format(" AND {0} <= '{1}'", "INV_OPEN_CASH_DATE", ToolsShare.Date_To_Char(this.dspdtpToDate.Text));
                    }
                    else
                    {
                        vMsgWhere += string.Format(" AND {0} <= '{1}'", "INV_VCHR_DATE", ToolsShare.Date_To_Char(this.dspdtpToDate.Text));
                    }
                }
                else if (_ScreenSearch == "pgVoucherSearch")
                {
                    vMsgWhere += string.Format(" AND {0} <= '{1}'", "VCHR_DATE", ToolsShare.Date_To_Char(this.dspdtpToDate.Text));
                }
            }

            // In main mode the amount bounds apply to the header total: INV_TOTAL for invoices and
            // TOTAL for vouchers.
            if (dsprdbMain.IsChecked == true)
            {
                if (this.dsptxtFromAmount.Text.Trim().Length > 0)
                {
                    if (_ScreenSearch == "pgInvoiceSearch")
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1}", "INV_TOTAL", SqlNumber(this.dsptxtFromAmount.Text));
                    }
                    else if (_ScreenSearch == "pgVoucherSearch")
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1}", "TOTAL", SqlNumber(this.dsptxtFromAmount.Text));
                    }
                }
                if (this.dsptxtToAmount.Text.Trim().Length > 0)
                {
                    if (_ScreenSearch == "pgInvoiceSearch")
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1}", "INV_TOTAL", SqlNumber(this.dsptxtToAmount.Text));
                    }
                    else if (_ScreenSearch == "pgVoucherSearch")
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1}", "TOTAL", SqlNumber(this.dsptxtToAmount.Text));
                    }
                }
            }
            // Details mode only applies to voucher lines. The account name is split on spaces and
            // every non-empty word must appear somewhere, so "main cash" adds LIKE '%main%' AND
            // LIKE '%cash%', and double spaces add nothing.
            if (dsprdbDetails.IsChecked == true)
            {
                if (this.dsptxtAccName.Text.Trim().Length > 0)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        string[] Arr = dsptxtAccName.Text.Split(' ');
                        for (int i = 0; i <= Arr.Length - 1; i++)
                        {
                            if (Arr[i].Length > 0)
                            {
                                vMsgWhere += string.Format(" AND {0} like '%{1}%'", "ACC_NAME_A", SqlText(Arr[i].Trim()));
                            }
                        }
                    }
                    if (_Lng == RENVAREXLaneguage.English)
                    {
                        string[] Arr = dsptxtAccName.Text.Split(' ');
                        for (int i = 0; i <= Arr.Length - 1; i++)
                        {
                            if (Arr[i].Length > 0)
                            {
                                vMsgWhere += string.Format(" AND {0} like '%{1}%'", "ACC_NAME_E", SqlText(Arr[i].Trim()));
                            }
                        }
                    }
                }
                // A line passes when its positive side reaches the bound. With a lower bound of
                // 100, a debit of 150 passes, but a credit of 50 with a debit of 0 does not.
                if (this.dsptxtFromAmount.Text.Trim().Length > 0)
                {
                    vMsgWhere += string.Format(" AND (  ({0} > 0 AND {0} >= {2})  OR  ({1} > 0 AND {1} >= {2})  )"
                                                    , "VCHRD_DEBIT", "VCHRD_CREDIT", SqlNumber(this.dsptxtFromAmount.Text));
                }
                if (this.dsptxtToAmount.Text.Trim().Length > 0)
                {
                    vMsgWhere += string.Format(" AND (  ({0} > 0 AND {0} <= {2})  OR  ({1} > 0 AND {1} <= {2})  )"
                                                    , "VCHRD_DEBIT", "VCHRD_CREDIT", SqlNumber(this.dsptxtToAmount.Text));
                }
                if (this.dsptxtVchrdNote.Text.Trim().Length > 0)
                {
                    string[] Arr = dsptxtVchrdNote.Text.Split(' ');
                    for (int i = 0; i <= Arr.Length - 1; i++)
                    {
                        if (Arr[i].Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} like '%{1}%'", "VCHRD_NOTE", SqlText(Arr[i].Trim()));
                        }
                    }
                }
            }
            // The invoice filters use the same split-word matching. For "50"/"51" types the
            // account name columns are written as M.ACC_NAME_A or M.ACC_NAME_E, so they refer to
            // the table aliased M in that search.
            if (_ScreenSearch == "pgInvoiceSearch")
            {
                if (this.dsptxtAccName.Text.Trim().Length > 0)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        string[] Arr = dsptxtAccName.Text.Split(' ');
                        for (int i = 0; i <= Arr.Length - 1; i++)
                        {
                            if (Arr[i].Length > 0)
                            {
                                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                                {
                                    vMsgWhere += string.Format(" AND {0} like '%{1}%'", "M.ACC_NAME_A", SqlText(Arr[i].Trim()));
                                }
                                else
                                {
                                    vMsgWhere += string.Format(" AND {0} like '%{1}%'", "ACC_NAME_A", SqlText(Arr[i].Trim()));
                                }

                            }
                        }
                    }
                    if (_Lng == RENVAREXLaneguage.English)
                    {
                        string[] Arr = dsptxtAccName.Text.Split(' ');
                        for (int i = 0; i <= Arr.Length - 1; i++)
                        {
                            if (Arr[i].Length > 0)
                            {
                                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                                {
                                    vMsgWhere += string.Format(" AND {0} like '%{1}%'", "M.ACC_NAME_E", SqlText(Arr[i].Trim()));
                                }
                                else
                                {
                                    vMsgWhere += string.Format(" AND {0} like '%{1}%'", "ACC_NAME_E", SqlText(Arr[i].Trim()));
                                }
                            }
                        }
                    }
                }

                if (this.dsptxtVchrdNote.Text.Trim().Length > 0)
                {
                    string[] Arr = dsptxtVchrdNote.Text.Split(' ');
                    for (int i = 0; i <= Arr.Length - 1; i++)
                    {
                        if (Arr[i].Length > 0)
                        {
                                vMsgWhere += string.Format(" AND {0} like '%{1}%'", "INV_NOTE", SqlText(Arr[i].Trim()));
                        }
                    }
                }

                if (this.dsptxtVchrdNote2.Text.Trim().Length > 0)
                {
                    string[] Arr = dsptxtVchrdNote2.Text.Split(' ');
                    for (int i = 0; i <= Arr.Length - 1; i++)
                    {
                        if (Arr[i].Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} like '%{1}%'", "INV_NOTE2", SqlText(Arr[i].Trim()));
                        }
                    }
                }
            }

            // ISNULL(...,0) lets a null id match an entry of 0. For example, a list "0,3" keeps
            // rows whose id is null, 0 or 3.
            if (ToolsShare.Nvl(this._SalesManId, "") != "")
            {
                vMsgWhere += string.Format(" AND ISNULL(SALES_MAN_ID,0) IN ({0})", this._SalesManId);
            }
            if (ToolsShare.Nvl(this._BrnchId, "") != "")
            {
                vMsgWhere += string.Format(" AND ISNULL(BRNCH_ID,0) IN ({0})", this._BrnchId);
            }
            if (ToolsShare.Nvl(this._StorId, "") != "")
            {
                vMsgWhere += string.Format(" AND ISNULL(STOR_ID,0) IN ({0})", this._StorId);
            }

            // The not-saved box keeps only rows whose saved flag is null or 0.
            if (ckbNotSaved.IsChecked == true)
            {
                if (_ScreenSearch == "pgInvoiceSearch")
                {
                    vMsgWhere += " AND ISNULL(INV_SAVED_FLAG,0) = 0";
                }
                else if (_ScreenSearch == "pgVoucherSearch")
                {
                    vMsgWhere += " AND ISNULL(VCHR_SAVED_FLAG,0) = 0";
                }
            }
            if (_ScreenSearch == "pgInvoiceSearch")
            {
                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("55") && ToolsShare.Nvl(dsptxtInvPurchaseNum.Text, "").Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} like '{1}%'", "INV_PURCHASES_ORDER_NUM", SqlText(dsptxtInvPurchaseNum.Text));
                }
                // This condition is added even when the phone box is empty. The pattern is then
                // '%', and ISNULL turns null phones into '', so every row still passes.
                if(RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"]==1)
                {
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("52") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("53"))
                    {
                        vMsgWhere += string.Format(" AND ISNULL({0},'') like '{1}%'", "INV_CASH_PHON", SqlText(dsptxtInvCashPhon.Text));
                    }
                }
                // The year condition follows the year combo's visibility, so it applies only when
                // all years are allowed. With no year selected, 0 is used.
                if (dspcmbYearId.Visibility == Visibility.Visible)
                {
                    vMsgWhere += string.Format(" AND YEAR_ID = {0} ", ToolsShare.Nvl(dspcmbYearId.SelectedValue, 0m));
                }
                // The creation time filters read fixed positions of CREATION_USER_DATE: characters
                // 1 to 8 for the date, 9 to 10 for the hour and 11 to 12 for the minute. Each
                // bound is added only when its box has text.
                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                {
                    if (ToolsShare.Nvl(rdbPosDetails.IsChecked, false) && ToolsShare.Nvl(_ItmOrderkeyMain.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} LIKE '{1}%' ", " ITM_ORDERKEY", _ItmOrderkeyMain);
                    }
                    if (ToolsShare.Nvl(dspdtpFromCreationUserDate.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >={1} ", " SUBSTRING(M.CREATION_USER_DATE,1,8)", ToolsShare.Date_To_Char(dspdtpFromCreationUserDate.Text));
                    }
                    if (ToolsShare.Nvl(dspdtpToCreationUserDate.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <={1} ", "  SUBSTRING(M.CREATION_USER_DATE,1,8)", ToolsShare.Date_To_Char(dspdtpToCreationUserDate.Text));
                    }

                    if (ToolsShare.Nvl(dsptxtFromCreationUserHour.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >={1} ", "  SUBSTRING(M.CREATION_USER_DATE,9,2)", SqlNumber(ToolsShare.Date_To_Char(dsptxtFromCreationUserHour.Text)));
                    }
                    if (ToolsShare.Nvl(dsptxtToCreationUserHour.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <={1} ", "  SUBSTRING(M.CREATION_USER_DATE,9,2)", SqlNumber(ToolsShare.Date_To_Char(dsptxtToCreationUserHour.Text)));
                    }

                    if (ToolsShare.Nvl(dsptxtFromCreationUserMin.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >={1} ", "  SUBSTRING(M.CREATION_USER_DATE,11,2)", SqlNumber(ToolsShare.Date_To_Char(dsptxtFromCreationUserMin.Text)));
                    }
                    if (ToolsShare.Nvl(dsptxtToCreationUserMin.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <={1} ", "  SUBSTRING(M.CREATION_USER_DATE,11,2)", SqlNumber(ToolsShare.Date_To_Char(dsptxtToCreationUserMin.Text)));
                    }
                    // The cash box number goes through SqlNumber, so text that does not parse
                    // becomes NULL.
                    if (ToolsShare.Nvl(dsptxtCshBoxId.Text.Length, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} ={1} ", "CSH_BOX_ID", SqlNumber(dsptxtCshBoxId.Text));
                    }

                    // The item name words apply only to "50"/"51" searches. They use the same
                    // split-on-spaces, every-word-must-match rule as the account name.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        string[] Arr = dsptxtItmName.Text.Split(' ');
                        for (int i = 0; i <= Arr.Length - 1; i++)
                        {
                            if (Arr[i].Length > 0)
                            {
                                vMsgWhere += string.Format(" AND {0} like '%{1}%'", "ITM_NAME_A", SqlText(Arr[i].Trim())); ;
                            }
                        }
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        string[] Arr = dsptxtItmName.Text.Split(' ');
                        for (int i = 0; i <= Arr.Length - 1; i++)
                        {
                            if (Arr[i].Length > 0)
                            {
                                vMsgWhere += string.Format(" AND {0} like '%{1}%'", "ITM_NAME_E", SqlText(Arr[i].Trim())); ;
                            }
                        }
                    }


                    if (ToolsShare.Nvl(_LogUserId, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} ={1} ", "CREATION_USER", ToolsShare.Nvl(_LogUserId, 0));
                    }
                    if (ToolsShare.Nvl(_LogUserIdSub, 0) > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} ={1} ", "CREATION_SUB_USER", ToolsShare.Nvl(_LogUserIdSub, 0));
                    }
                    // The card conditions come from SearchCards, and only while the card combo is
                    // visible, which holds only for "50"/"51" types.
                    if (this.dspcmbCardId.Visibility == Visibility.Visible)
                    {
                        vMsgWhere += this.SearchCards();
                    }
                }
                if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                {
                    // If no condition has been added by now, " AND 1=2 " makes the search return
                    // no rows, so an unfiltered "50"/"51" search stays empty until the user enters
                    // a criterion.
                    if (vMsgWhere.Length == 0)
                    {
                        vMsgWhere += " AND 1=2 ";
                    }
                }

                // This applies the sub-type list from the constructor: 1 keeps rows with
                // ACC_GUIDE_ID_CASH_ACC = -1, 2 keeps the rest, and -1 adds nothing.
                if (ToolsShare.Nvl(cmbVchrTypeSub.SelectedValue, 0m) != -1)
                {
                    if (ToolsShare.Nvl(cmbVchrTypeSub.SelectedValue, 0m) == 1)
                    {
                        vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_GUIDE_ID_CASH_ACC", -1);
                    }
                    else if (ToolsShare.Nvl(cmbVchrTypeSub.SelectedValue, 0m) == 2)
                    {
                        vMsgWhere += string.Format(" AND {0} <> {1} ", "ACC_GUIDE_ID_CASH_ACC", -1);
                    }
                }
                // Every invoice search excludes type 102 and every voucher search excludes type
                // 101, whatever type is selected.
                vMsgWhere += " AND VCHR_TYPE_ID <> 102";
            }
            else if (_ScreenSearch == "pgVoucherSearch")
            {
                vMsgWhere += " AND VCHR_TYPE_ID <> 101";
            }
            // On the invoice screen the LIKE has no wildcard, so it compares the whole id text: 53
            // matches 53 but not 533. On the voucher screen the pattern is a prefix, so 1 matches
            // 1, 10 and 175.
            if (ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m) != -1)
            {
                if (_ScreenSearch == "pgInvoiceSearch")
                {
                    vMsgWhere += string.Format(" AND {0} like '{1}' AND {0}<> 102", "VCHR_TYPE_ID", ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m));
                }
                else if (_ScreenSearch == "pgVoucherSearch")
                {
                    vMsgWhere += string.Format(" AND {0} like '{1}%' AND {0}<> 101", "VCHR_TYPE_ID", ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m));
                }
            }
            else if (ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m) == -1 && _ScreenSearch == "pgInvoiceSearch" && !_IsContainSharp)
            {
                vMsgWhere += string.Format(" AND {0} like '{1}%' AND {0}<> 102", "VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeId, 0m));
            }
            #endregion
            // The helper runs the query from WhereStatement. Clearing the collection before
            // LoadCount drops the old rows before the new count arrives.
            _SrchBsic.toolsSearch.WhereStatement = vMsgWhere;

            _SrchBsic.toolsSearch.asyncVirtualC.Clear();

            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();

        }

        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only a load tagged "Binding" finishes the first-time setup. The count label is
            // updated after every completed load.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
                    {
                        if (ToolsShare.Nvl(_IsContainSharp, false))
                        {
                            // BuildColumnInDataGrid cleared the columns, so in '#' mode the detail
                            // button column is inserted again once the first "50"/"51" load is
                            // back.
                            AddDGbtnSearch();
                        }
                    }
                    // Clearing the flag ends the setup phase, so later filter changes rebind
                    // directly. The screen's date column then gets a one-way binding through
                    // _SearchConverterDate.
                    _SrchBsic.FlagFirstTime = false;
                    //Converters
                    if (_ScreenSearch == "pgInvoiceSearch")
                    {
                        ((DataGridTextColumn)Tools.GetColFromColName(dg1, "INV_VCHR_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "INV_VCHR_DATE", Mode = System.Windows.Data.BindingMode.OneWay };
                    }
                    else if (_ScreenSearch == "pgVoucherSearch")
                    {
                        ((DataGridTextColumn)Tools.GetColFromColName(dg1, "VCHR_DATE")).Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "VCHR_DATE", Mode = System.Windows.Data.BindingMode.OneWay };
                    }
                }
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #region SearchUsername
        /// <summary>
        /// Opens a user lookup over USERS in a child window, excluding the listed LOG_USER_ID
        /// values. The type "main" or "sub" travels in UserState so the close handler knows which
        /// box and field to fill.
        /// </summary>
        private void SearchUsername(string type)
        {
            List<SearchColumnInfo> lstSearchColumns = new List<SearchColumnInfo>();
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "LOG_GROUP_USER_ID", ColWidth = 0 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "LOG_USER_ID", ColWidth = 0 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "USERNAME", ColNameE = "USERNAME", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
            RENVAREX.Silverlight.Controls.ChildWindow1 ChildWindowHosted = new RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData SrchBsic = null;
            string ColWhereCls = " AND LOG_USER_ID NOT IN (71,72,94)";
            SrchBsic = new SearchLargeData("USERS", "ALL", "LOG_GROUP_USER_ID", lstSearchColumns, ColWhereCls);
            SrchBsic.ChildWindowHosted = ChildWindowHosted;
            SrchBsic.UserState = ToolsShare.Nvl(type, "");
            ChildWindowHosted.rootGrid.Children.Add(SrchBsic);
            ChildWindowHosted.Width = 400;
            ChildWindowHosted.Height = 400;
            string WindowTitle = "Window ";
            ChildWindowHosted.Title = WindowTitle;
            SrchBsic.Closed += new EventHandler(frmSearchGroupsOneColumn_Closed);
            SrchBsic.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// The state is compared without regard to case. A pick stores USERNAME in the matching box
        /// and LOG_USER_ID in _LogUserId or _LogUserIdSub. Cancelling clears both, so Binding drops
        /// that user filter. In both cases the search reruns.
        /// </summary>
        void frmSearchGroupsOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "Main".ToUpper())
                {
                    this.dsptxtUsername.Text = ToolsShare.Nvl(frm.ReValueDic["USERNAME"], "");
                    _LogUserId = ToolsShare.Nvl(frm.ReValueDic["LOG_USER_ID"], 0);
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "sub".ToUpper())
                {
                    this.dsptxtUsernameSub.Text = ToolsShare.Nvl(frm.ReValueDic["USERNAME"], "");
                    _LogUserIdSub = ToolsShare.Nvl(frm.ReValueDic["LOG_USER_ID"], 0);
                }

            }
            else
            {
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "Main".ToUpper())
                {

                    this.dsptxtUsername.Text = "";
                    _LogUserId = 0;
                }
                else if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "sub".ToUpper())
                {
                    this.dsptxtUsernameSub.Text = "";
                    _LogUserIdSub = 0;
                }

                this.tabOrder.FocusOnCurrentControl();

            }
            Binding();
            this.tabOrder.FocusOnCurrentControl();
        }
        #endregion
        /// <summary>
        /// Same lookup as the sub-user button, targeting the main creation user.
        /// </summary>
        private void btnSearchUsername_Click(object sender, RoutedEventArgs e)
        {
            SearchUsername("main");
        }

        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }
        public void Event_Closed(object sender, EventArgs e)
        {
            _SrchBsic.Event_Closed(sender, e);
        }
        public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                _SrchBsic.OKButton_ClickEvent();
            }
        }

        /// <summary>
        /// Export is done entirely by the helper, from whatever the grid currently holds.
        /// </summary>
        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.ExcelButton_Click();
        }

        /// <summary>
        /// Checking or unchecking the not-saved box reruns the search at once.
        /// </summary>
        private void ckbNotSaved_Checked(object sender, RoutedEventArgs e)
        {
            this.Binding();
        }

        private void ckbNotSaved_Unchecked(object sender, RoutedEventArgs e)
        {
            this.Binding();
        }

        /// <summary>
        /// Rebinds only after setup and while the sub combo is visible. Resetting it to -1 while
        /// hiding it in cmbVchrType_SelectionChanged therefore does not start a second load.
        /// </summary>
        private void cmbVchrTypeSub_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_SrchBsic.FlagFirstTime)
            {
                if (cmbVchrTypeSub.Visibility == Visibility.Visible)
                {
                    this.Binding();
                }
            }
        }

        /// <summary>
        /// Details mode shows the item name filter, and for "50"/"51" types also the main item
        /// lookup. The columns are always rebuilt because item columns are added only in this mode.
        /// If no first load was pending, one is marked pending so the converter is reapplied.
        /// </summary>
        private void rdbPosDetails_IsChecked(object sender, RoutedEventArgs e)
        {
            dsplblItmName.Visibility = Visibility.Visible;
            dsptxtItmName.Visibility = Visibility.Visible;
            if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
            {
                lblItmMain.Visibility = Visibility.Visible;
                txtItmMain.Visibility = Visibility.Visible;
                btnSearchItmMain.Visibility = Visibility.Visible;
            }
            if (!_SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = true;
                BuildColumnInDataGrid();
                Binding();
                return;
            }
            BuildColumnInDataGrid();
            Binding();
        }

        /// <summary>
        /// Total mode hides the item filters. For "50"/"51" types it also clears the main item key
        /// and text, so Binding stops adding the ITM_ORDERKEY prefix.
        /// </summary>
        private void rdbPosTotal_IsChecked(object sender, RoutedEventArgs e)
        {
            dsplblItmName.Visibility = Visibility.Collapsed;
            dsptxtItmName.Visibility = Visibility.Collapsed;
            if (ToolsShare.Nvl(_VchrTypeId, "").StartsWith("50") || ToolsShare.Nvl(_VchrTypeId, "").StartsWith("51"))
            {
                lblItmMain.Visibility = Visibility.Collapsed;
                txtItmMain.Visibility = Visibility.Collapsed;
                btnSearchItmMain.Visibility = Visibility.Collapsed;
                _ItmOrderkeyMain = "";
                txtItmMain.Text = "";
            }
            // The constructor sets rdbPosTotal before creating _SrchBsic, so a call arriving in
            // that window returns here instead of building columns without a helper.
            if (null == _SrchBsic) return;
            if (!_SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = true;
                BuildColumnInDataGrid();
                Binding();
                return;
            }
            BuildColumnInDataGrid();
            Binding();
        }

        /// <summary>
        /// Puts the detail column back at index 0 and freezes it. It runs after every column clear
        /// that has to keep the button.
        /// </summary>
        private void AddDGbtnSearch()
        {
            dg1.Columns.Insert(0, DGbtnDet);
            this.dg1.FrozenColumnCount = 1;
        }

        /// <summary>
        /// Reads the selected row from the helper's collection by grid index. Type 50 or 51 opens
        /// pgInvoices on that INV_ID in a floating window added to FloatingWinHst. Any other type
        /// returns without opening anything.
        /// </summary>
        private void dg1btnDet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            pgInvoices pgLog = null;
            RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWin;
            FloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RowDic objRowDic = _SrchBsic.toolsSearch.asyncVirtualC[dg1.SelectedIndex];
            if (ToolsShare.Nvl(objRowDic["VCHR_TYPE_ID"],0m) == 50)
            {
                pgLog = new pgInvoices("mnuInvInvPOS", 50, ToolsShare.Nvl(objRowDic["INV_ID"], 0m), null, 0);
            }
            else if(ToolsShare.Nvl(objRowDic["VCHR_TYPE_ID"], 0m) == 51)
            {
                pgLog = new pgInvoices("mnuInvInvPOSReturn", 51, ToolsShare.Nvl(objRowDic["INV_ID"], 0m), null, 0);
            }
            if (pgLog == null) return;
            pgLog.FloatingWindowHosted = FloatingWin;
            FloatingWin.Width = 866;
            FloatingWin.Height = 550;
            string WindowTitle = RENVAREXMessages.InvSalePOS;
            pgLog.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(FloatingWin);
            FloatingWin.Title = WindowTitle;
            FloatingWin.IconText = WindowTitle;   
            FloatingWin.Show();
        }

        /// <summary>
        /// Builds the card part of the where fragment from the Acc_Guide_Type of the selected card
        /// entry. Types 1, 2 and 3 test one payment slot each, and type 4 tests three other-amount
        /// slots. Other types test all six slots by _AccIdCards or by the amount bounds.
        /// </summary>
        private string SearchCards()
        {
            string vMsgWhere = "";
            // The branches are chosen by the guide type: 1 uses the VISA columns, 2 the MASTER
            // columns and 3 the DELIVERY columns. Each adds the entry's Acc_Id, then _AccIdCards
            // when it is above 0, then the optional amount bounds.
            if (ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Guide_Type"], 0) == 1)
            {
                vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_VISA_AMOUNT", ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Id"], 0));
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_VISA_AMOUNT", ToolsShare.Nvl(_AccIdCards, 0m));
                }
                if (this.dsptxtFromCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                }
                if (this.dsptxtToCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                }
            }
            else if (ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Guide_Type"], 0) == 2)
            {
                vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_MASTER_AMOUNT", ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Id"], 0));
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_MASTER_AMOUNT", ToolsShare.Nvl(_AccIdCards, 0m));
                }
                if (this.dsptxtFromCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                }
                if (this.dsptxtToCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                }
            }
            else if (ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Guide_Type"], 0) == 3)
            {
                vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_DELIVERY_AMOUNT", ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Id"], 0));
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_DELIVERY_AMOUNT", ToolsShare.Nvl(_AccIdCards, 0m));
                }
                if (this.dsptxtFromCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                }
                if (this.dsptxtToCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                }
            }
            else if (ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Guide_Type"], 0) == 4)
            {
                // The "1=2" seed lets each slot start with OR. For Acc_Id 17 and a lower bound of
                // 10 the result is AND(1=2 OR ( ACC_ID_OTHER_AMOUNT1 = 17 AND INV_OTHER_AMOUNT1 >=
                // 10 ) OR (...2...) OR (...3...) ).
                vMsgWhere += "  AND(1=2 ";
                vMsgWhere += "  OR ( ";
                vMsgWhere += string.Format(" {0} = {1} ", "ACC_ID_OTHER_AMOUNT1", ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Id"], 0));
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_OTHER_AMOUNT1", ToolsShare.Nvl(_AccIdCards, 0m));
                }
                if (this.dsptxtFromCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtFromCardAmount.Text));
                }
                if (this.dsptxtToCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtToCardAmount.Text));
                }
                vMsgWhere += " ) ";
                vMsgWhere += " OR (";
                vMsgWhere += string.Format(" {0} = {1} ", "ACC_ID_OTHER_AMOUNT2", ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Id"], 0));
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_OTHER_AMOUNT2", ToolsShare.Nvl(_AccIdCards, 0m));
                }
                if (this.dsptxtFromCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtFromCardAmount.Text));
                }
                if (this.dsptxtToCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtToCardAmount.Text));
                }
                vMsgWhere += " ) ";
                vMsgWhere += " OR (";
                vMsgWhere += string.Format(" {0} = {1} ", "ACC_ID_OTHER_AMOUNT3", ToolsShare.Nvl(((ListOfCombo)this.dspcmbCardId.SelectedItem).Other["Acc_Id"], 0));
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += string.Format(" AND {0} = {1} ", "ACC_ID_OTHER_AMOUNT3", ToolsShare.Nvl(_AccIdCards, 0m));
                }
                if (this.dsptxtFromCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtFromCardAmount.Text));
                }
                if (this.dsptxtToCardAmount.Text.Length > 0)
                {
                    vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtToCardAmount.Text));
                }
                vMsgWhere += " ) ";
                vMsgWhere += " ) ";
            }
            else
            {
                // With no typed card but a picked account, a row passes when any of the six slots
                // carries that account id and its amount is within the entered bounds.
                if (ToolsShare.Nvl(_AccIdCards, 0m) > 0)
                {
                    vMsgWhere += "  AND(1=2 ";
                    vMsgWhere += " OR (";
                    vMsgWhere += string.Format("   {0} = {1} ", "ACC_ID_VISA_AMOUNT", ToolsShare.Nvl(_AccIdCards, 0m));
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                    }
                    if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                    }
                    vMsgWhere += " ) ";
                    vMsgWhere += " OR (";
                    vMsgWhere += string.Format(" {0} = {1} ", "ACC_ID_MASTER_AMOUNT", ToolsShare.Nvl(_AccIdCards, 0m));
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                    }
                    if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                    }
                    vMsgWhere += " ) ";
                    vMsgWhere += " OR (";
                    vMsgWhere += string.Format(" {0} = {1} ", "ACC_ID_DELIVERY_AMOUNT", ToolsShare.Nvl(_AccIdCards, 0m));
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                    }
                    if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                    }
                    vMsgWhere += " ) ";
                    vMsgWhere += " OR (";
                    vMsgWhere += string.Format("  {0} = {1} ", "ACC_ID_OTHER_AMOUNT1", ToolsShare.Nvl(_AccIdCards, 0m));
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtFromCardAmount.Text));
                    }
                    if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtToCardAmount.Text));
                    }
                    vMsgWhere += " ) ";
                    vMsgWhere += " OR (";
                    vMsgWhere += string.Format("   {0} = {1} ", "ACC_ID_OTHER_AMOUNT2", ToolsShare.Nvl(_AccIdCards, 0m));
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtFromCardAmount.Text));
                    }
                    if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtToCardAmount.Text));
                    }
                    vMsgWhere += " ) ";
                    vMsgWhere += " OR (";
                    vMsgWhere += string.Format("   {0} = {1} ", "ACC_ID_OTHER_AMOUNT3", ToolsShare.Nvl(_AccIdCards, 0m));
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} >= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtFromCardAmount.Text));
                    }
                    if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtToCardAmount.Text));
                    }
                    vMsgWhere += " ) ";
                    vMsgWhere += " ) ";
                }
                else
                {
                    // With no account, a lower bound makes a row pass when any slot's amount is at
                    // or above it, and at or below the upper bound when one is given.
                    if (this.dsptxtFromCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += "  AND(1=2 ";
                        vMsgWhere += " OR (";
                        vMsgWhere += string.Format("  {0} >= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                        if (this.dsptxtToCardAmount.Text.Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                        }
                        vMsgWhere += " ) ";
                        vMsgWhere += " OR (";
                        vMsgWhere += string.Format("   {0} >= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                        if (this.dsptxtToCardAmount.Text.Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                        }
                        vMsgWhere += " ) ";
                        vMsgWhere += " OR (";
                        vMsgWhere += string.Format("   {0} >= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtFromCardAmount.Text));
                        if (this.dsptxtToCardAmount.Text.Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                        }
                        vMsgWhere += " ) ";
                        vMsgWhere += " OR (";
                        vMsgWhere += string.Format("  {0} >= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtFromCardAmount.Text));
                        if (this.dsptxtToCardAmount.Text.Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtToCardAmount.Text));
                        }
                        vMsgWhere += " ) ";
                        vMsgWhere += " OR (";
                        vMsgWhere += string.Format("   {0} >= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtFromCardAmount.Text));
                        if (this.dsptxtToCardAmount.Text.Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtToCardAmount.Text));
                        }
                        vMsgWhere += " ) ";
                        vMsgWhere += " OR (";
                        vMsgWhere += string.Format("   {0} >= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtFromCardAmount.Text));
                        if (this.dsptxtToCardAmount.Text.Length > 0)
                        {
                            vMsgWhere += string.Format(" AND {0} <= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtToCardAmount.Text));
                        }
                        vMsgWhere += " ) ";
                        vMsgWhere += " ) ";
                    }
                    else if (this.dsptxtToCardAmount.Text.Length > 0)
                    {
                        vMsgWhere += "  AND(1=2 ";
                        vMsgWhere += string.Format(" OR {0} <= {1} ", "INV_VISA_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                        vMsgWhere += string.Format(" OR {0} <= {1} ", "INV_MASTER_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                        vMsgWhere += string.Format(" OR {0} <= {1} ", "INV_DELIVERY_AMOUNT", SqlNumber(dsptxtToCardAmount.Text));
                        vMsgWhere += string.Format(" OR {0} <= {1} ", "INV_OTHER_AMOUNT1", SqlNumber(dsptxtToCardAmount.Text));
                        vMsgWhere += string.Format(" OR {0} <= {1} ", "INV_OTHER_AMOUNT2", SqlNumber(dsptxtToCardAmount.Text));
                        vMsgWhere += string.Format(" OR {0} <= {1} ", "INV_OTHER_AMOUNT3", SqlNumber(dsptxtToCardAmount.Text));
                        vMsgWhere += " ) ";
                    }
                }
            }
            return vMsgWhere;
        }
        /// <summary>
        /// Only the "Name" type builds a lookup, over ACC_SUB. Unless isEmpty is set, the search
        /// starts from the card account text. UserState is stored in upper case so the close
        /// handler can compare it.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type)
        {
            List<SearchColumnInfo> lstSearchColumns = new List<SearchColumnInfo>();
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 FloatingWin = new FloatingWindow1();
            SearchLargeData SrchBsic = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                #region
                lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true });
                SrchBsic = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSearchColumns);
                if (!isEmpty)
                {
                    SrchBsic.SearchValue = this.dsptxtAccCard.Text.Trim();
                }
                SrchBsic.FocusedControlAfterClosed = this.dsptxtAccCard;
                #endregion
            }
            SrchBsic.FloatingWindowHosted = FloatingWin;
            FloatingWin.rootGrid.Children.Add(SrchBsic);
            FloatingWin.Width = 400;
            FloatingWin.Height = 400;
            FloatingWinHst.Add(FloatingWin);
            string WindowTitle = "Window ";
            FloatingWin.Title = WindowTitle;
            SrchBsic.UserState = type.ToUpper();
            SrchBsic.Closed += new EventHandler(frmSearchOneColumn_Closed);
            SrchBsic.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Accepts the "NUM" or "NAME" state. A pick stores ACC_ID in _AccIdCards and shows the
        /// account name for the current language. Cancelling resets both, and the search always
        /// reruns.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(frm.UserState, "").ToUpper() == "Name".ToUpper())
                {
                    _AccIdCards = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0m);
                    this.dsptxtAccCard.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(frm.UserState, "").ToUpper() == "Name".ToUpper())
                {
                    _AccIdCards = 0;
                    this.dsptxtAccCard.Text = "";
                }
            }
            Binding();
        }

        /// <summary>
        /// The lookup opens only when the text was edited since the last one, and the flag is then
        /// cleared so the next focus change does not reopen it.
        /// </summary>
        private void dsptxtAccCard_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The first selection change is skipped so that filling the card combo does not start a
        /// search. Every later change rebinds.
        /// </summary>
        private void dspcmbCardId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(_FirstLoad, 0) == 0)
            {
                _FirstLoad = 1;
            }
            else
            {
                Binding();
            }
        }

        /// <summary>
        /// Sub-user lookup: its pick goes to CREATION_SUB_USER in Binding.
        /// </summary>
        private void btnSearchUsernameSub_Click(object sender, RoutedEventArgs e)
        {
            SearchUsername("sub");
        }
        #region SearchStore
        /// <summary>
        /// A trailing '#' in vType means the lookup was opened by the button. It then starts with
        /// an empty search value, and the '#' is appended to UserState for the close handler to
        /// strip. Typed text is passed only for the non-button "Name" call.
        /// </summary>
        private void SearchStore(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool IsSharpFlg = vType.Contains("#");
            if (IsSharpFlg) vType = vType.Replace("#", "");
            List<SearchColumnInfo> lstSearchColumns = new List<SearchColumnInfo>();
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "STOR_ID", ColWidth = 0 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
            ChildWindow1 ChildWindowHosted = new ChildWindow1();
            SearchLargeData SrchBsic = null;
            //Filter Data
            string ColWhereCls = "";
            string txtInpt = "";
            Control crntcontrol = null;
            if (vType.ToUpper() == "Name".ToUpper() && !vIsEmpty)
            {
                #region
                if (!IsSharpFlg) txtInpt = txtStorName.Text.Trim();
                crntcontrol = txtStorName;
                #endregion
            }
            SrchBsic = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstSearchColumns, ColWhereCls);
            SrchBsic.SearchValue = txtInpt;
            SrchBsic.FocusedControlAfterClosed = crntcontrol;
            SrchBsic.UserState = vFromOrTo.ToUpper();
            if (IsSharpFlg) SrchBsic.UserState += "#";
            SrchBsic.ChildWindowHosted = ChildWindowHosted;
            ChildWindowHosted.Title = RENVAREXMessages.Search;
            ChildWindowHosted.rootGrid.Children.Add(SrchBsic);
            ChildWindowHosted.Width = 400;
            ChildWindowHosted.Height = 400;
            SrchBsic.Closed += new EventHandler(frmStoreSearch_Closed);
            SrchBsic.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// The '#' is removed from UserState first. A pick replaces _StorId with the single STOR_ID
        /// and shows the store name, while cancelling clears both so the store filter goes away.
        /// The search reruns only when a date bound is entered.
        /// </summary>
        private void frmStoreSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (ToolsShare.Nvl(frm.UserState, "").Contains("#"))
            {
                frm.UserState = ToolsShare.Nvl(frm.UserState, "").Replace("#", "");
            }
            if (frm.DialogResult == true)
            {
                _StorId = ToolsShare.Nvl(frm.ReValueDic["STOR_ID"], "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtStorName.Text = ToolsShare.Nvl(frm.ReValueDic["STOR_NAME_A"], "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtStorName.Text = ToolsShare.Nvl(frm.ReValueDic["STOR_NAME_E"], "");
                }
            }
            else
            {
                txtStorName.Text = "";
                _StorId = "";
            }
            if (ToolsShare.Nvl(dspdtpToDate.Text, "").Trim() != "" ||
                ToolsShare.Nvl(dspdtpFromDate.Text, "").Trim() != "")
            {
                Binding();
                tabOrder.FocusOnCurrentControl();
            }
        }
        #endregion
        /// <summary>
        /// Runs the store lookup with the typed text only if the box was edited, then clears the
        /// flag.
        /// </summary>
        private void txtStorName_LostFocus(object sender, RoutedEventArgs e)
        {
            // to run search only once when focus move
            if (_StorTextChangedFlag.Value == true)
            {
                SearchStore(false, "Name", "From");
                _StorTextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The "Name#" form opens the store lookup without using the box's text.
        /// </summary>
        private void btnSearchStorName_Click(object sender, RoutedEventArgs e)
        {
            SearchStore(false, "Name#", "From");
        }

        /// <summary>
        /// Both the text box and the button pass isEmpty as true, so the item lookup always opens
        /// with an empty search value.
        /// </summary>
        private void txtItmMain_LostFocus(object sender, RoutedEventArgs e)
        {
            // to run search only once when focus move
            if (_ItmMainTextChangedFlag.Value == true)
            {
                SearchItemMain(true, "Name");
                _ItmMainTextChangedFlag.Value = false;
            }
        }

        private void btnItmMain_Click(object sender, RoutedEventArgs e)
        {
            SearchItemMain(true, "Name#");
        }

        /// <summary>
        /// Searches INV_ITEM limited to rows with ITM_MAIN_FLAG = 1. The hidden ITM_ORDERKEY and
        /// ITM_LEVEL columns come back with the pick. The special setting chooses whether ITM_NUM
        /// is searched as text or with NumberBeginning.
        /// </summary>
        private void SearchItemMain(bool isEmpty, string type)
        {
            bool IsSharpFlg = type.Contains("#");
            if (IsSharpFlg) type = type.Replace("#", "");
            List<SearchColumnInfo> lstSearchColumns = new List<SearchColumnInfo>();
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 ChildWindowHosted = new ChildWindow1();
            SearchLargeData SrchBsic = null;
            //Filter Data
            string ColWhereCls = "";
            string txtInpt = "";
            Control crntcontrol = null;
            ColWhereCls = " ITM_MAIN_FLAG = 1 ";

            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_ORDERKEY", ColNameE = "ITM_ORDERKEY", ColWidth = 0 });
            lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_LEVEL", ColNameE = "ITM_LEVEL", ColWidth = 0 });

            if (type.ToUpper() == "Name".ToUpper())
            {
                if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                {
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true});
                }
                else
                {
                    lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning }); 
                }
                lstSearchColumns.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                if (!isEmpty)
                {
                    if (!IsSharpFlg) txtInpt = txtItmMain.Text.Trim();
                    crntcontrol = txtItmMain;
                }
            }
            SrchBsic = new SearchLargeData("INV_ITEM", "ALL", "ITM_ID", lstSearchColumns, ColWhereCls);
            SrchBsic.SearchValue = txtInpt;
            SrchBsic.FocusedControlAfterClosed = crntcontrol;
            if (IsSharpFlg) SrchBsic.UserState += "#";
            SrchBsic.ChildWindowHosted = ChildWindowHosted;
            ChildWindowHosted.Title = RENVAREXMessages.Search;
            ChildWindowHosted.rootGrid.Children.Add(SrchBsic);
            ChildWindowHosted.Width = 800;
            ChildWindowHosted.Height = 400;
            SrchBsic.Closed += new EventHandler(frmSearchItem_Closed);
            SrchBsic.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A pick stores the item name and its ITM_ORDERKEY, which Binding then uses as a prefix in
        /// "50"/"51" details mode. Cancelling clears both. The search reruns only when a date bound
        /// is entered, and focus returns in either case.
        /// </summary>
        private void frmSearchItem_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (ToolsShare.Nvl(frm.UserState, "").Contains("#"))
            {
                frm.UserState = ToolsShare.Nvl(frm.UserState, "").Replace("#", "");
            }
            if (frm.DialogResult == true)
            {
                this.txtItmMain.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                this._ItmOrderkeyMain = ToolsShare.Nvl(frm.ReValueDic["ITM_ORDERKEY"], "");
            }
            else
            {
                this.txtItmMain.Text = "";
                this._ItmOrderkeyMain = "";
            }
            if (ToolsShare.Nvl(dspdtpToDate.Text, "").Trim() != "" ||
                ToolsShare.Nvl(dspdtpFromDate.Text, "").Trim() != "")
            {
                Binding();
            }
            tabOrder.FocusOnCurrentControl();
        }
    }
}
