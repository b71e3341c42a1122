/*
 * Lets the user build and edit the cheque lines of a receipt or payment voucher inside a hosted
 * window, working directly on the ObservableCollection the caller passes in. The constructor
 * records the voucher context, hides columns for the other language and for the unused debit or
 * credit side, and starts two asynchronous loads. FillComboes_Completed then binds the lookup
 * lists, attaches the grid converters and puts the entry panel sp1 into its default state. Search
 * popups fill the panel's text boxes and the private _sp1 id fields. btnAddRow_Click turns the
 * panel into a VouchersD_Cheques row that is appended or replaces the edited one, and closing
 * raises Closed once, with the collection as sender.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Silverlight.RefRatesService;
using SilverFlow.Controls;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using static RENVAREX.ToolsShare;

#region Local Usings

#endregion

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgPaymentAccOther : Page
    {
        /// <summary>
        /// Stays 0 until FillComboes_Completed has set up the panel. sp1cmbCurId_SelectionChanged
        /// asks the rate service for a rate only when this is 1, so the currency selections made
        /// during setup, including the one in DefaultValueSp1, never start a rate request.
        /// </summary>
        private int _FirtTime = 0;
        /// <summary>
        /// Host that every search and cheque-print popup is added to. The caller must assign it
        /// before the user triggers a search or a print, because those methods call Add on it
        /// directly. Only SearchCostCenter checks it for null first.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// The caller's own collection, held by reference. Every add, replace and delete below
        /// changes the caller's data in place, and Closed passes this same instance as its sender.
        /// </summary>
        private ObservableCollection<VouchersD_Cheques> _obsVouchersD_Cheques;
        /// <summary>
        /// Built fresh by each btnAddRow_Click call from the panel values, then appended to the
        /// collection or stored at the edited index.
        /// </summary>
        private VouchersD_Cheques _oneVouchersD_Cheques;

        /// <summary>
        /// Screen kind given by the caller. "Receipt" and "ReceiptCase" work on the debit side and
        /// "Payment" works on the credit side. Any other value leaves both sides visible and skips
        /// every side-specific default, validation and amount proposal.
        /// </summary>
        private string _VchrTypeWindowScreen;
        /// <summary>
        /// Edit marker for the panel. An empty string means Add appends a new row. A non-empty
        /// string holds the index of the grid row being edited, such as "2": dg1btnEditDGRow_Click
        /// sets it and DefaultValueSp1 clears it.
        /// </summary>
        private string _sp1txtRowIndex;

        /// <summary>
        /// Cost center of the voucher header. When the branch cost-center list is not empty,
        /// DefaultValueSp1 uses it to prefill the first cost-center slot of each new line.
        /// </summary>
        private decimal? _CostCenterId;
        /// <summary>
        /// The lookup lists below come out of the single FillComboes result, split by EntityName.
        /// The user list restricts which cost centers btnAddRow_Click accepts. The branch list
        /// decides whether the header cost center is prefilled. The class list decides how many
        /// extra cost-center slots HideFields shows.
        /// </summary>
        private List<ListOfCombo> _lstCostCentersUser;
        private List<ListOfCombo> _lstCostCentersBrnch;
        private List<ListOfCombo> _lstCostCenters;
        private List<ListOfCombo> _lstCostCenterClass;
        private List<ListOfCombo> _lstCurrencies;
        private List<ListOfCombo> _lstChequeStates;
        private List<ListOfCombo> _lstBanks;
        /// <summary>
        /// Header voucher id, copied unchanged into Vchr_Id of every row the panel produces.
        /// </summary>
        private decimal? _VchrId;

        /// <summary>
        /// Keys behind the panel's text boxes. The boxes show the number and name, while these
        /// fields keep the ids that the search callbacks or dg1btnEditDGRow_Click set.
        /// btnAddRow_Click copies the ids into the row, and DefaultValueSp1 resets them.
        /// </summary>
        private decimal? _sp1VchrdId;
        private decimal? _sp1AccId;
        private decimal? _sp1BlId;
        /// <summary>
        /// Bill defaults from the caller. DefaultValueSp1 copies them into _sp1BlId and the bill
        /// text box, so each new line starts with the header bill.
        /// </summary>
        private decimal? _BlId;
        private string _BlNum;
        private decimal? _BrnchId;
        /// <summary>
        /// Voucher date as text, passed with the currency id to the rate service when the currency
        /// changes.
        /// </summary>
        private string _VchrDate;
        /// <summary>
        /// Ids for the five cost-center slots. Slot 1 is always shown; slots 2 to 5 appear only
        /// with multi cost centers. A value of 0 means no cost center, and btnAddRow_Click skips
        /// the user check for slots 2 to 5 in that case.
        /// </summary>
        private decimal? _sp1CostCenterId;
        private decimal? _sp1CostCenterId2;
        private decimal? _sp1CostCenterId3;
        private decimal? _sp1CostCenterId4;
        private decimal? _sp1CostCenterId5;
        private decimal? sp1ChqId;
        /// <summary>
        /// Drawer id chosen in the drawer search. It is reset to 0 when that search is cancelled.
        /// </summary>
        private decimal? _sp1ChqDrawerId;

        #region General Properties

        /// <summary>
        /// Language read once in the constructor. It decides flow direction and visible columns,
        /// and whether names are read from and written to the _A or the _E fields.
        /// </summary>
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Created in Page_Loaded over sv1, dg1 and sp1. The scroll calls that use it sit inside
        /// try/catch, so a call made before it exists does nothing.
        /// </summary>
        private ConnectScrolls _ScrollViewConnect;

        #endregion

        /// <summary>
        /// Assigning a window subscribes Event_Closed to it, so closing the window from its own
        /// frame still raises this page's Closed. The setter dereferences value, so null cannot be
        /// assigned. Assigning the same window twice subscribes twice, and IsClosed keeps Closed
        /// from firing again.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set
            {
                _ChildWindowHosted = value;
                value.Closed += Event_Closed;
            }
        }

        /// <summary>
        /// Same contract as ChildWindowHosted, for the floating window host. MethodClosed checks
        /// this property first, so when both are set the floating window wins.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                value.Closed += Event_Closed;
            }
        }


        public event EventHandler SubmitClicked;
        /// <summary>
        /// Raised at most once per page. The sender is _obsVouchersD_Cheques, so subscribers read
        /// the edited lines from the sender rather than from the event arguments.
        /// </summary>
        public event EventHandler Closed;
        public bool IsClosed = false;

        /// <summary>
        /// Handler for the host window's own Closed event. IsClosed is set before Closed is raised,
        /// so a second close notification from the same close, or a later MethodClosed call, does
        /// not raise the event again.
        /// </summary>
        public void Event_Closed(Object sender, System.EventArgs e)
        {
            if (!IsClosed)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(_obsVouchersD_Cheques, new RoutedEventArgs());
                }
        }

        private FloatingWindow1 _FloatingWindowHosted;

        private ChildWindow _ChildWindowHosted;

        /// <summary>
        /// One shared flag handed to every TextChangeFlag wrapper in the constructor. Each
        /// LostFocus handler runs its search only while the flag is true and then sets it back to
        /// false, so a search starts only after a watched box's text has changed.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Used only by dg1btnDelDGRow_Click and set back to -1 after each delete.
        /// </summary>
        private int _RowIndex = -1;

        /// <summary>
        /// Tab navigation over the panel controls, filled by TabOrder.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Voucher total from the caller. SetDebitCredit proposes the part of it not yet covered by
        /// existing lines as the amount of the next line.
        /// </summary>
        private double _AmountTotal = 0;

        /// <summary>
        /// Only synchronous setup happens here. The panel defaults, grid converters and cost-center
        /// slot visibility wait for the FillComboes callback, and the permission settings wait for
        /// GetPerm_Completed. Any code that needs the lookup lists must run from
        /// FillComboes_Completed or later, because those lists are still null until then.
        /// </summary>
        public pgPaymentAccOther(decimal vVchrId,
                               ObservableCollection<VouchersD_Cheques> vObsVouchersD_Cheques,
                               string vVchrTypeWindowScreen,
                               string vVchrDate, decimal vBrnchId,
                               decimal vCostCenterId,
                               decimal vBlId,
                               string vBlNum,
                               double vAmountTotal)
        {
            _VchrDate = vVchrDate;
            _BrnchId = vBrnchId;

            _VchrId = vVchrId;

            _CostCenterId = vCostCenterId;
            _VchrTypeWindowScreen = vVchrTypeWindowScreen;
            _Lng = CommonValues.Lng;
            _AmountTotal = vAmountTotal;


            // Kept as defaults for new lines only. Edited lines keep their own Bl_Id and Bl_Num,
            // which dg1btnEditDGRow_Click loads back into the panel.
            _BlId = ToolsShare.Nvl(vBlId, 0m);
            _BlNum = ToolsShare.Nvl(vBlNum, "");
            InitializeComponent();

            // Arabic mirrors the whole layout right to left. Any other language value leaves the
            // XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // The screen key ties saved permissions and layout to this page, and AddDG registers
            // dg1 so its columns are covered too. GetPermAsync completes later in
            // GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, "mnuPaymentAccOther");
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-layout button stays hidden until btnSetting is clicked. The combo offers
            // current or original settings, and its selected index (0 by default) is what
            // btnScreenSetting_Click saves.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The layout stays invisible until HideFields sets the opacity back to 1 at the end of
            // a successful FillComboes_Completed. Any early return in that callback leaves the
            // page at opacity 0.
            this.LayoutRoot.Opacity = 0;
            // The print column and button start hidden. FillComboes_Completed shows them again
            // only for "Payment".
            dg1.Columns[dg1.GetColIndexFromColName("dg1btnPrintChq")].Visibility = Visibility.Collapsed;

            sp1btnPrintChq.Visibility = Visibility.Collapsed;
            sp1btnPrintChq.Visibility = Visibility.Collapsed;
            // Only the name columns of the active language stay visible. The other language's
            // account, cost-center and drawer name columns are collapsed.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenterNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtChqDrawerNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenterNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtChqDrawerNameA")].Visibility = Visibility.Collapsed;
            }

            // The bill number column, its search button and the panel's bill fields are always
            // collapsed here. The header bill still reaches every row through _sp1BlId and the
            // hidden text box.
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtBlNum")].Visibility = Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1btnBlNumSearch")].Visibility = Visibility.Collapsed;

            sp1txtBlNum.Visibility = Visibility.Collapsed;
            sp1lblBlNum.Visibility = Visibility.Collapsed;
            sp1spBlNum.Visibility = Visibility.Collapsed;

            sp1btnBlNumSearch.Visibility = Visibility.Collapsed;
            sp1spBlNumSearch.Visibility = Visibility.Collapsed;



            // A receipt records money in on the debit side, so both credit amounts (foreign and
            // local) are hidden. A payment hides both debit amounts. MyValidation, btnAddRow_Click
            // and SetDebitCredit follow the same split.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtVchrdFCredit")].Visibility =
                    Visibility.Collapsed;
                sp1spVchrdFCredit.Visibility = Visibility.Collapsed;
                sp1txtVchrdFCredit.Visibility = Visibility.Collapsed;

                dg1.Columns[dg1.GetColIndexFromColName("dg1txtVchrdCredit")].Visibility = Visibility.Collapsed;
                sp1spVchrdCredit.Visibility = Visibility.Collapsed;
                sp1txtVchrdCredit.Visibility = Visibility.Collapsed;
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtVchrdFDebit")].Visibility =
                    Visibility.Collapsed;
                sp1spVchrdFDebit.Visibility = Visibility.Collapsed;
                sp1txtVchrdFDebit.Visibility = Visibility.Collapsed;

                dg1.Columns[dg1.GetColIndexFromColName("dg1txtVchrdDebit")].Visibility = Visibility.Collapsed;
                sp1spVchrdDebit.Visibility = Visibility.Collapsed;
                sp1txtVchrdDebit.Visibility = Visibility.Collapsed;

            }


            // Each wrapper links one searchable text box to the shared _TextChangedFlag. The
            // wrappers are not stored in fields, and the LostFocus handlers read only the shared
            // flag.
            TextChangeFlag txtChngeFlgBL = new TextChangeFlag(sp1txtBlNum, _TextChangedFlag);

            TextChangeFlag txtCostCenterNum = new TextChangeFlag(sp1txtCostCenterNum, _TextChangedFlag);
            TextChangeFlag txtCostCenterName = new TextChangeFlag(sp1txtCostCenterName, _TextChangedFlag);

            TextChangeFlag txtCostCenter2Num = new TextChangeFlag(sp1txtCostCenter2Num, _TextChangedFlag);
            TextChangeFlag txtCostCenter2Name = new TextChangeFlag(sp1txtCostCenter2Name, _TextChangedFlag);
            TextChangeFlag txtCostCenter3Num = new TextChangeFlag(sp1txtCostCenter3Num, _TextChangedFlag);
            TextChangeFlag txtCostCenter3Name = new TextChangeFlag(sp1txtCostCenter3Name, _TextChangedFlag);
            TextChangeFlag txtCostCenter4Num = new TextChangeFlag(sp1txtCostCenter4Num, _TextChangedFlag);
            TextChangeFlag txtCostCenter4Name = new TextChangeFlag(sp1txtCostCenter4Name, _TextChangedFlag);
            TextChangeFlag txtCostCenter5Num = new TextChangeFlag(sp1txtCostCenter5Num, _TextChangedFlag);
            TextChangeFlag txtCostCenter5Name = new TextChangeFlag(sp1txtCostCenter5Name, _TextChangedFlag);



            TextChangeFlag txtChngeFlgAccNum = new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            TextChangeFlag txtChngeFlgAccName = new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            TextChangeFlag txtChngeFlgChqDrawerNum = new TextChangeFlag(sp1txtChqDrawerNum, _TextChangedFlag);
            TextChangeFlag txtChngeFlgChqDrawerName = new TextChangeFlag(sp1txtChqDrawerName, _TextChangedFlag);

            // Keeps the caller's instance rather than copying it, so the grid and the caller see
            // the same rows.
            _obsVouchersD_Cheques = vObsVouchersD_Cheques;

            ObservableCollection<string> ocoSearchOption = new ObservableCollection<string>();


            // Stays busy until FillComboes_Completed binds the grid, or until its error check
            // fails.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The request carries only the special settings that are switched on, each as a key
            // with value 1. For example, if only Get_User_Cost_Center is 1, the dictionary holds
            // just "User_Cost_Center". A setting that is 0 is left out, not sent as 0.
            svcReceiptsClient proxy = HitWcfFactory.Create<svcReceiptsClient>();
            proxy.FillComboesCompleted += new EventHandler<AccReceiptsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            Dictionary<string, decimal> _dicSpecialSetting = new Dictionary<string, decimal>();
            if (HITCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
            {
                _dicSpecialSetting.Add("User_Cost_Center", 1);
            }

            if (HITCommonDic.SpecialSetting["Check_Cost_Center_From_Branch"] == 1)
            {
                _dicSpecialSetting.Add("Branch_Cost_Center", 1);
            }

            if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
                _dicSpecialSetting.Add("User_Branch", 1);
            }

            if (HITCommonDic.SpecialSetting["Get_User_Acc"] == 1)
            {
                _dicSpecialSetting.Add("User_Acc", 1);
            }

            if (HITCommonDic.SpecialSetting["Get_User_Store"] == 1)
            {
                _dicSpecialSetting.Add("User_Store", 1);
            }

            if (HITCommonDic.SpecialSetting["Get_User_Salesman"] == 1)
            {
                _dicSpecialSetting.Add("User_Salesman", 1);
            }

            // The screen kind goes with the request, and FillComboes_Completed handles the reply.
            proxy.FillComboesAsync(_VchrTypeWindowScreen, _dicSpecialSetting);

            // These run synchronously and touch only controls, so they do not have to wait for the
            // lookup lists.
            MyToolTips();

            MyValidation();

            TabOrder();
            LanguageTranslation();
        }

        /// <summary>
        /// Fills the language texts and applies the "HIDDEN" permission settings once the
        /// permission request has completed.
        /// </summary>
        private void GetPerm_Completed(Object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
        }
        /// <summary>
        /// Only reveals the save button. The actual save happens in btnScreenSetting_Click.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Saves the layout choice selected in cmbScreenSetting (0 if none) and hides the button
        /// again.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Links the scroll viewer, the grid and the panel once the visual tree exists.
        /// btnAddRow_Click and sp1txtAccNum_GotFocus scroll through this link.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }



        /// <summary>
        /// Setup continues here after the combo load. It checks for a server error, splits the
        /// result into the lookup lists, binds the three combos and the grid converters, binds the
        /// grid to the collection, sets the panel defaults, shows or hides the cost-center slots,
        /// and only then sets _FirtTime. Each step relies on the lists filled before it.
        /// </summary>
        private void FillComboes_Completed(object sender, AccReceiptsService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" when the first item is a normal entry.
                // Any other text is shown to the user, and processing stops with the grid unbound.
                string result =
                    Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                // If the check itself throws, only the busy indicator is cleared, and processing
                // goes on to the list split.
                MybusyIndicator.IsBusy = false;
            };

            // One server list carries every lookup, and each item's EntityName says which list it
            // belongs to. An EntityName that matches none of the filters below is ignored.
            ObservableCollection<ListOfCombo> ocoHlpLists = new ObservableCollection<ListOfCombo>();
            ocoHlpLists = e.Result;

            _lstCostCentersUser = ocoHlpLists.Where(p => p.EntityName == "lstCostCentersUser").ToList();
            _lstCostCentersBrnch = ocoHlpLists.Where(p => p.EntityName == "lstCostCentersBrnch").ToList();

            _lstCostCenters = ocoHlpLists.Where(p => p.EntityName == "lstCostCenters").ToList();
            _lstCostCenterClass = ocoHlpLists.Where(p => p.EntityName == "lstCostCenterClass").ToList();


            _lstCurrencies = ocoHlpLists.Where(p => p.EntityName == "lstCurrencies").ToList();
            // Currencies, cheque states and banks must each have at least one entry. When one is
            // empty, the message is shown and the method returns before the grid is bound, the
            // busy indicator is cleared and the layout is made visible.
            if (_lstCurrencies.Count == 0)
            {
                System.Windows.MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            sp1cmbCurId.ItemsSource = _lstCurrencies;
            sp1cmbCurId.SelectedValuePath = "Id";

            _lstChequeStates = ocoHlpLists.Where(p => p.EntityName == "lstChequeStates").ToList();
            if (_lstChequeStates.Count == 0)
            {
                System.Windows.MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            sp1cmbChqStatesName.ItemsSource = _lstChequeStates;
            sp1cmbChqStatesName.SelectedValuePath = "Id";

            _lstBanks = ocoHlpLists.Where(p => p.EntityName == "lstBanks").ToList();
            if (_lstBanks.Count == 0)
            {
                System.Windows.MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            sp1cmbBankName.ItemsSource = _lstBanks;
            sp1cmbBankName.SelectedValuePath = "Id";

            // The combos show NameA or NameE according to the language, and they always select by
            // Id.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {


                sp1cmbCurId.DisplayMemberPath = "NameA";
                sp1cmbCurId.DisplayMemberPath = "NameA";
                sp1cmbChqStatesName.DisplayMemberPath = "NameA";
                sp1cmbBankName.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                sp1cmbCurId.DisplayMemberPath = "NameE";
                sp1cmbCurId.DisplayMemberPath = "NameE";
                sp1cmbChqStatesName.DisplayMemberPath = "NameE";
                sp1cmbBankName.DisplayMemberPath = "NameE";
            }

            // Currency 0 is the default selection. This does not call the rate service yet,
            // because _FirtTime is still 0.
            sp1cmbCurId.SelectedValue = 0m;


            // The starting cheque state depends on the screen kind: id 1 for receipts and id 7 for
            // payments. DefaultValueSp1 and btnAddRow_Click use the same pair.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                sp1cmbChqStatesName.SelectedValue = 1m;
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                // Only payment cheques can be printed, so the print column and button come back
                // for "Payment".
                sp1cmbChqStatesName.SelectedValue = 7m;
                dg1.Columns[dg1.GetColIndexFromColName("dg1btnPrintChq")].Visibility = Visibility.Visible;

                sp1btnPrintChq.Visibility = Visibility.Visible;
                sp1btnPrintChq.Visibility = Visibility.Visible;
            }

            // Selects the first bank here, but DefaultValueSp1 later sets the bank selection to
            // 0m.
            sp1cmbBankName.SelectedIndex = 0;



            // Each converter turns an id property of the row (Cur_Id, Chq_States_Id or Bank_Id)
            // into the matching NameA or NameE from its combo list. Because the binding has no
            // Path, the converter receives the whole VouchersD_Cheques row and reads the named
            // property itself.
            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> _CurIdConverter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _CurIdConverter =
                    new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Cur_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _CurIdConverter =
                    new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Cur_Id", "Id", "NameE");
            }
            _CurIdConverter.ComboList = _lstCurrencies;

            // The column fields are re-read from the grid by name before the new one-way bindings
            // replace their XAML bindings. The grid shows names but never writes back.
            dg1txtCurId = dg1.GetColFromColName("dg1txtCurId") as DataGridTextColumn;
            dg1txtCurId.Binding = new Binding() { Converter = _CurIdConverter, Mode = BindingMode.OneWay };


            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> _Chq_States_IdConverter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _Chq_States_IdConverter =
                    new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Chq_States_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _Chq_States_IdConverter =
                    new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Chq_States_Id", "Id", "NameE");
            }
            _Chq_States_IdConverter.ComboList = _lstChequeStates;

            dg1txtChqStatesId = dg1.GetColFromColName("dg1txtChqStatesId") as DataGridTextColumn;
            dg1txtChqStatesId.Binding = new Binding() { Converter = _Chq_States_IdConverter, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, VouchersD_Cheques> _Bank_IdConverter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _Bank_IdConverter =
                    new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Bank_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _Bank_IdConverter =
                    new RowIDToNameConverter<ListOfCombo, VouchersD_Cheques>("Bank_Id", "Id", "NameE");
            }
            _Bank_IdConverter.ComboList = _lstBanks;

            dg1txtBankId = dg1.GetColFromColName("dg1txtBankId") as DataGridTextColumn;
            dg1txtBankId.Binding = new Binding() { Converter = _Bank_IdConverter, Mode = BindingMode.OneWay };


            // The due-date column gets its value from the row's Chq_Due_Date text, whose property
            // name is passed as the converter parameter.
            DateConverter<VouchersD_Cheques> dtpConverter = new DateConverter<VouchersD_Cheques>();
            dg1txtChqDueDate = dg1.GetColFromColName("dg1txtChqDueDate") as DataGridTextColumn;
            dg1txtChqDueDate.Binding = new Binding()
            {
                Converter = dtpConverter,
                ConverterParameter = "Chq_Due_Date",
                Mode = BindingMode.OneWay
            };

            // All amount and rate columns display with the shared CommonValues.DigitFormat, the
            // same format the panel boxes use.
            dg1txtRateAmount = dg1.GetColFromColName("dg1txtRateAmount") as DataGridTextColumn;
            dg1txtRateAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdFDebit = dg1.GetColFromColName("dg1txtVchrdFDebit") as DataGridTextColumn;
            dg1txtVchrdFDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdFCredit = dg1.GetColFromColName("dg1txtVchrdFCredit") as DataGridTextColumn;
            dg1txtVchrdFCredit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdDebit = dg1.GetColFromColName("dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdCredit = dg1.GetColFromColName("dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtRateAmount = dg1.GetColFromColName("dg1txtRateAmount") as DataGridTextColumn;
            dg1txtRateAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdFDebit = dg1.GetColFromColName("dg1txtVchrdFDebit") as DataGridTextColumn;
            dg1txtVchrdFDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdFCredit = dg1.GetColFromColName("dg1txtVchrdFCredit") as DataGridTextColumn;
            dg1txtVchrdFCredit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdDebit = dg1.GetColFromColName("dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdCredit = dg1.GetColFromColName("dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;


            // The grid is bound only after the converters are attached, so the first rendering
            // already shows names instead of ids.
            dg1.ItemsSource = _obsVouchersD_Cheques;
            MybusyIndicator.IsBusy = false;

            // The order matters: clear the panel, write the defaults, then let HideFields set slot
            // visibility, apply the saved layout and make the page visible. _FirtTime is set last,
            // so the currency reset inside DefaultValueSp1 does not start a rate request.
            Tools.ClearStackPanelFields(sp1);
            DefaultValueSp1();
            HideFields();
            _FirtTime = 1;
        }

        /// <summary>
        /// Tooltips for the three main buttons, with texts taken from HITMessages.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
            ToolTipService.SetToolTip(btnOk, HITMessages.btnOk);
        }

        /// <summary>
        /// NotNullOnSave rules are checked only when btnAddRow_Click calls RaiseValidationError.
        /// The numeric rule is attached only to the amount box of the active side. The due-date
        /// rule is raised only when a cheque number has been typed.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();

            sp1txtAccNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);

            // The rule follows the visible amount box: local debit for receipts and local credit
            // for payments.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                sp1txtVchrdDebit.SetValidation(_CustomValidation, ValidationType.Numeric);
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                sp1txtVchrdCredit.SetValidation(_CustomValidation, ValidationType.Numeric);
            }

            sp1txtChqDrawerNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtChqDrawerName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);

            // The due date uses its own validation call because it is a date picker.
            sp1dtpChqDueDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);

        }



        /// <summary>
        /// Turns the panel into one voucher line. The steps are field validation, then a positive
        /// amount, then a cost-center permission check; after that the row is built, given a
        /// serial, and appended or written over the edited index. The panel is then reset for the
        /// next line and the grid scrolled to the end. Each failed check returns before the
        /// collection is touched.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Validation errors are raised on demand, so validationSummary reflects the current
            // panel values when it is checked below.
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                sp1txtVchrdDebit.RaiseValidationError();
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                sp1txtVchrdCredit.RaiseValidationError();
            }

            // The due date becomes required only when the trimmed cheque number is not empty. A
            // line without a cheque can have no due date.
            if (ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim() != "")
            {
                sp1dtpChqDueDate.RaiseValidationErrorDtp();
            }

            // Any displayed error from the checks above, or a leftover error from an earlier
            // LostFocus, blocks the add.
            if (validationSummary.HasDisplayedErrors) return;

            // The side's local amount must be greater than zero. For example, "0.00", an empty box
            // or a negative remainder proposed by SetDebitCredit all show ValueIsZero. The foreign
            // amount is checked only when its box is visible.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {


                if (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) <= 0)
                {
                    MessageBoxPopUp.Show(HITMessages.ValueIsZero);
                    return;
                }

                // The receipt foreign debit is checked only while its box is visible.
                if (sp1txtVchrdFDebit.Visibility == Visibility.Visible && ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) <= 0)
                {
                    MessageBoxPopUp.Show(HITMessages.ValueIsZero);
                    return;
                }
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {

                if (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) <= 0)
                {
                    MessageBoxPopUp.Show(HITMessages.ValueIsZero);
                    return;
                }

                if (sp1txtVchrdFCredit.Visibility == Visibility.Visible && ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) <= 0)
                {
                    MessageBoxPopUp.Show(HITMessages.ValueIsZero);
                    return;
                }
            }


            // The check applies only when the server returned a user cost-center list. For
            // example, with a user list of ids 5 and 6, the primary slot still at 0 fails, so the
            // user must choose an allowed cost center. Slots 2 to 5 count only when multi cost
            // centers are on and the slot is above 0.
            if (_lstCostCentersUser.Count > 0)
            {
                if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                {
                    if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0 ||
                        (ToolsShare.Nvl(_sp1CostCenterId2, 0) > 0 &&
                         _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId2, 0)) == 0) ||
                        (ToolsShare.Nvl(_sp1CostCenterId3, 0) > 0 &&
                         _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId3, 0)) == 0) ||
                        (ToolsShare.Nvl(_sp1CostCenterId4, 0) > 0 &&
                         _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId4, 0)) == 0) ||
                        (ToolsShare.Nvl(_sp1CostCenterId5, 0) > 0 &&
                         _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId5, 0)) == 0))
                    {
                        MessageBoxPopUp.Show(HITMessages.CstCntrOtherUser);
                        return;
                    }
                }
                else
                {
                    // Without multi cost centers only the primary slot is compared against the
                    // user list.
                    if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.CstCntrOtherUser);
                        return;
                    }
                }
            }

            // A new object is built even when editing, and fields not assigned below keep this
            // object's defaults. For example, the other language's names of an edited row are not
            // carried over.
            _oneVouchersD_Cheques = new VouchersD_Cheques();
            sp1txtChqNum.Text = ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim();
            // When an existing line (_sp1VchrdId not 0) is saved with no cheque number, the cheque
            // fields in the panel are reset before they are copied. The row then gets an empty
            // to-order, the default state for the screen kind, bank 0, and today as the due date.
            if (ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim().Length == 0 && ToolsShare.Nvl(_sp1VchrdId, 0m) != 0)
            {
                sp1txtChqNum.Text = "";
                sp1txtChqToOrder.Text = "";
                sp1dtpChqDueDate.Text = "";

                if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
                {
                    sp1cmbChqStatesName.SelectedValue = 1m;
                }
                else if (_VchrTypeWindowScreen == "Payment")
                {
                    sp1cmbChqStatesName.SelectedValue = 7m;
                }

                sp1cmbBankName.SelectedValue = 0m;

                // Today is set after the text is cleared, so the row's Chq_Due_Date becomes
                // today's date rather than empty.
                sp1dtpChqDueDate.SelectedDate = Convert.ToDateTime(System.DateTime.Today.Date);
            }




            // Every value below is read from the panel or the _sp1 id fields, so the panel must
            // hold the edited row's values at this point. dg1btnEditDGRow_Click loads them in.
            _oneVouchersD_Cheques.Vchrd_Id = ToolsShare.Nvl(_sp1VchrdId, 0m);
            _oneVouchersD_Cheques.Vchr_Id = _VchrId;
            _oneVouchersD_Cheques.Acc_Id = ToolsShare.Nvl(_sp1AccId, 0m);
            _oneVouchersD_Cheques.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            // Only the name field of the current language is filled. The text boxes always show
            // the name in the session's language.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _oneVouchersD_Cheques.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _oneVouchersD_Cheques.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
            }

            // The bill id comes from the field, the number from the collapsed text box, and both
            // default to the header bill.
            _oneVouchersD_Cheques.Bl_Id = _sp1BlId;
            _oneVouchersD_Cheques.Bl_Num = ToolsShare.Nvl(sp1txtBlNum.Text, "");

            // The cost-center ids come from the search callbacks or from DefaultValueSp1, and 0
            // stands for no cost center.
            _oneVouchersD_Cheques.Cost_Center_Id = _sp1CostCenterId;
            _oneVouchersD_Cheques.Cost_Center_Id2 = _sp1CostCenterId2;
            _oneVouchersD_Cheques.Cost_Center_Id3 = _sp1CostCenterId3;
            _oneVouchersD_Cheques.Cost_Center_Id4 = _sp1CostCenterId4;
            _oneVouchersD_Cheques.Cost_Center_Id5 = _sp1CostCenterId5;

            _oneVouchersD_Cheques.Cost_Center_Num = ToolsShare.Nvl(sp1txtCostCenterNum.Text, "");
            _oneVouchersD_Cheques.Cost_Center2_Num = ToolsShare.Nvl(sp1txtCostCenter2Num.Text, "");
            _oneVouchersD_Cheques.Cost_Center3_Num = ToolsShare.Nvl(sp1txtCostCenter3Num.Text, "");
            _oneVouchersD_Cheques.Cost_Center4_Num = ToolsShare.Nvl(sp1txtCostCenter4Num.Text, "");
            _oneVouchersD_Cheques.Cost_Center5_Num = ToolsShare.Nvl(sp1txtCostCenter5Num.Text, "");


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _oneVouchersD_Cheques.Cost_Center_Name_A = ToolsShare.Nvl(sp1txtCostCenterName.Text, "");
                _oneVouchersD_Cheques.Cost_Center2_Name_A = ToolsShare.Nvl(sp1txtCostCenter2Name.Text, "");
                _oneVouchersD_Cheques.Cost_Center3_Name_A = ToolsShare.Nvl(sp1txtCostCenter3Name.Text, "");
                _oneVouchersD_Cheques.Cost_Center4_Name_A = ToolsShare.Nvl(sp1txtCostCenter4Name.Text, "");
                _oneVouchersD_Cheques.Cost_Center5_Name_A = ToolsShare.Nvl(sp1txtCostCenter5Name.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _oneVouchersD_Cheques.Cost_Center_Name_E = ToolsShare.Nvl(sp1txtCostCenterName.Text, "");
                _oneVouchersD_Cheques.Cost_Center2_Name_E = ToolsShare.Nvl(sp1txtCostCenter2Name.Text, "");
                _oneVouchersD_Cheques.Cost_Center3_Name_E = ToolsShare.Nvl(sp1txtCostCenter3Name.Text, "");
                _oneVouchersD_Cheques.Cost_Center4_Name_E = ToolsShare.Nvl(sp1txtCostCenter4Name.Text, "");
                _oneVouchersD_Cheques.Cost_Center5_Name_E = ToolsShare.Nvl(sp1txtCostCenter5Name.Text, "");
            }


            // An empty or unparsable rate falls back to 1 through Nvl, and the amounts fall back
            // to 0.
            _oneVouchersD_Cheques.Cur_Id = ToolsShare.Nvl(sp1cmbCurId.SelectedValue, 0m);
            _oneVouchersD_Cheques.Rate_Amount = ToolsShare.Nvl(sp1txtRateAmount.Text, 1d);

            _oneVouchersD_Cheques.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d);
            _oneVouchersD_Cheques.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d);

            _oneVouchersD_Cheques.Vchrd_Debit = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
            _oneVouchersD_Cheques.Vchrd_Credit = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d);
            _oneVouchersD_Cheques.Vchrd_Note = ToolsShare.Nvl(sp1txtVchrdNote.Text, "");
            _oneVouchersD_Cheques.Chq_Id = ToolsShare.Nvl(sp1ChqId, 0m);
            _oneVouchersD_Cheques.Chq_Num = ToolsShare.Nvl(sp1txtChqNum.Text, "");
            _oneVouchersD_Cheques.Chq_Drawer_Id = ToolsShare.Nvl(_sp1ChqDrawerId, 0m);
            _oneVouchersD_Cheques.Chq_Drawer_Num = ToolsShare.Nvl(sp1txtChqDrawerNum.Text, 0);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _oneVouchersD_Cheques.Chq_Drawer_Name_A = ToolsShare.Nvl(sp1txtChqDrawerName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _oneVouchersD_Cheques.Chq_Drawer_Name_E = ToolsShare.Nvl(sp1txtChqDrawerName.Text, "");
            }

            _oneVouchersD_Cheques.Chq_To_Order = ToolsShare.Nvl(sp1txtChqToOrder.Text, "");
            // The picker text is stored in the character form produced by Date_To_Char.
            // dg1btnEditDGRow_Click reads it back with Char_To_Date.
            _oneVouchersD_Cheques.Chq_Due_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpChqDueDate.Text, ""));


            // The cheque state and bank ids come from the combo SelectedValue, with 0 when nothing
            // is selected.
            _oneVouchersD_Cheques.Chq_States_Id = ToolsShare.Nvl(sp1cmbChqStatesName.SelectedValue, 0m);
            _oneVouchersD_Cheques.Bank_Id = ToolsShare.Nvl(sp1cmbBankName.SelectedValue, 0m);

            // A new line starts with serial 0. An edited line keeps the serial of the row it
            // replaces, read from the collection at the stored index.
            if (ToolsShare.Nvl(_sp1txtRowIndex, "").Length == 0)
            {
                _oneVouchersD_Cheques.Vchrd_Serial = 0;
            }
            if (ToolsShare.Nvl(_sp1txtRowIndex, "").Length > 0)
            {
                int _RowIndexTemp = ToolsShare.Nvl(_sp1txtRowIndex, 0);
                _oneVouchersD_Cheques.Vchrd_Serial = ToolsShare.Nvl(_obsVouchersD_Cheques[_RowIndexTemp].Vchrd_Serial, 0);
            }


            // Only lines still at serial 0 get a new one. The value comes from Tools.GetMaxSerial
            // over the collection's existing Vchrd_Serial values (with argument 2), and the
            // comparison keeps the larger of the two results.
            int AddSerial = 0;
            int i = 0;
            if (ToolsShare.Nvl(_oneVouchersD_Cheques.Vchrd_Serial, 0) == 0)
            {
                AddSerial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersD_Cheques, "Vchrd_Serial", 2);
                i = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersD_Cheques, "Vchrd_Serial", 2);
                if (AddSerial < i)
                {
                    AddSerial = i;
                }
                _oneVouchersD_Cheques.Vchrd_Serial = AddSerial;
            }

            // In add mode the row is appended at the end. In edit mode it overwrites the same
            // index, so the line keeps its position in the grid.
            if (ToolsShare.Nvl(_sp1txtRowIndex, "").Length == 0)
            {
                _obsVouchersD_Cheques.Add(_oneVouchersD_Cheques);
            }
            else if (ToolsShare.Nvl(_sp1txtRowIndex, "").Length > 0)
            {
                // The index text is parsed back to an int, for example "2" becomes 2. It must
                // still point at a row, so the collection must not have shrunk below it since the
                // edit began.
                int _RowIndexTemp = ToolsShare.Nvl(_sp1txtRowIndex, 0);
                _obsVouchersD_Cheques[_RowIndexTemp] = null;
                _obsVouchersD_Cheques[_RowIndexTemp] = _oneVouchersD_Cheques;
            }
            // After the row is stored, the panel goes back to add mode with a new proposed amount.
            dg1.ItemsSource = _obsVouchersD_Cheques;

            Tools.ClearStackPanelFields(sp1);
            DefaultValueSp1();
            // Scrolls the grid to its end so the new line is visible. The try/catch covers the
            // case where the scroll link or its scroll bar is not ready.
            try
            {
                dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
            }
            catch { };

        }



        /// <summary>
        /// Puts the panel back into add mode. It is called after the first load, after every add
        /// and on cancel. It clears the edit index, zeroes the ids and amounts, sets rate 1, sets
        /// the cost centers to "0" and None, and copies the header bill. It may prefill the header
        /// cost center, and it finishes with SetDebitCredit.
        /// </summary>
        private void DefaultValueSp1()
        {


            // The defaults are written formatted with DigitFormat. For example, rate 1 shows as 1
            // in that format and amounts as 0.
            sp1txtRateAmount.Text = 1.ToString(CommonValues.DigitFormat);
            sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);

            sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);

            sp1cmbBankName.SelectedValue = 0m;

            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                sp1cmbChqStatesName.SelectedValue = 1m;
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                sp1cmbChqStatesName.SelectedValue = 7m;
            }

            // "0" and HITMessages.None are the empty state of a cost-center slot.
            // frmCostCenterNameSearch_Closed writes the same pair when a search is cancelled.
            sp1txtCostCenterNum.Text = "0";
            sp1txtCostCenter2Num.Text = "0";
            sp1txtCostCenter3Num.Text = "0";
            sp1txtCostCenter4Num.Text = "0";
            sp1txtCostCenter5Num.Text = "0";

            sp1txtCostCenterName.Text = HITMessages.None;
            sp1txtCostCenter2Name.Text = HITMessages.None;
            sp1txtCostCenter3Name.Text = HITMessages.None;
            sp1txtCostCenter4Name.Text = HITMessages.None;
            sp1txtCostCenter5Name.Text = HITMessages.None;

            // Clearing the index puts Add back into append mode, whatever was being edited before.
            _sp1txtRowIndex = "";

            _sp1VchrdId = 0;
            _sp1AccId = 0;
            // New lines take the header bill from the constructor, not the bill of the last line
            // entered.
            _sp1BlId = _BlId;
            sp1txtBlNum.Text = _BlNum;
            _sp1CostCenterId = 0;
            _sp1CostCenterId2 = 0;
            _sp1CostCenterId3 = 0;
            _sp1CostCenterId4 = 0;
            _sp1CostCenterId5 = 0;

            sp1cmbCurId.SelectedValue = 0m;

            // The due date defaults to today, without a time part.
            sp1dtpChqDueDate.SelectedDate = Convert.ToDateTime(System.DateTime.Today.Date);


            // Prefill applies only when the branch cost-center list is not empty, and only when
            // the header id matches exactly one entry in the full cost-center list.
            if (_lstCostCentersBrnch.Count > 0)
            {

                // For example, with _CostCenterId 12 and one entry with Id 12, the slot gets that
                // entry's Id, Num and name. No match, or more than one, leaves the "0" and None
                // state.
                List<ListOfCombo> lstHlpCostCenters =
                    _lstCostCenters.Where(c => c.Id == ToolsShare.Nvl(_CostCenterId, 0))
                        .ToList();
                if (lstHlpCostCenters.Count == 1)
                {
                    _sp1CostCenterId = ToolsShare.Nvl(lstHlpCostCenters[0].Id, 0m);
                    sp1txtCostCenterNum.Text = ToolsShare.Nvl(lstHlpCostCenters[0].Num, "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtCostCenterName.Text = ToolsShare.Nvl(lstHlpCostCenters[0].NameA, "");
                    }
                    else
                    {
                        sp1txtCostCenterName.Text = ToolsShare.Nvl(lstHlpCostCenters[0].NameE, "");
                    }
                }

            }

            // Runs after the amounts and rate are reset, so the foreign amount it computes uses
            // rate 1 and the freshly zeroed foreign box.
            SetDebitCredit();
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Drops an edit in progress or a half-filled line without touching the collection, and
        /// returns the panel to add mode.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            Tools.ClearStackPanelFields(sp1);
            DefaultValueSp1();
        }

        /// <summary>
        /// Searches only when a watched box changed. Leaving the account number box without typing
        /// opens no popup.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }


        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Opens the account search popup over "ACC_SUB". vType picks which column is searchable
        /// and focused: "Num" or "Name", compared case-insensitively. vIsEmpty set to true opens
        /// the search with no starting value. The choice comes back through
        /// frmSearchOneColumn_ClosedAcc.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            // ACC_ID has width 0, so it is returned to the callback but not shown.
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo
            { ColNameA = "ACC_ID", ColWidth = 0 });
            lst.Add(new SearchColumnInfo
            { ColNameA = "RowNo", ColWidth = 20 });

            // In number mode ACC_NUM is searchable and focused, and the name column is only
            // displayed.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    IsFocused = true
                });
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });


            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });


            }
            // Each search creates its own floating window and adds it to FloatingWinHst, so that
            // field must be set.
            FloatingWindow1 MyFloatingWindow = new FloatingWindow1();
            SearchLargeData frmSearchAcc = null;

            // The popup returns ACC_ID as its key column.
            frmSearchAcc = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lst);

            // Seeds the search with the text the user typed in the box that lost focus.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frmSearchAcc.SearchValue = sp1txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSearchAcc.SearchValue = sp1txtAccName.Text;
                }
            }

            // The popup is told to focus the name box after it closes.
            frmSearchAcc.FocusedControlAfterClosed = sp1txtAccName;
            frmSearchAcc.FloatingWindowHosted = MyFloatingWindow;
            MyFloatingWindow.rootGrid.Children.Add(frmSearchAcc);
            MyFloatingWindow.Width = 400;
            MyFloatingWindow.Height = 400;
            FloatingWinHst.Add(MyFloatingWindow);

            string _Title = HITMessages.PgAccSearch;
            MyFloatingWindow.Title = _Title;

            // The result is handled in frmSearchOneColumn_ClosedAcc.
            frmSearchAcc.Closed += frmSearchOneColumn_ClosedAcc;
            frmSearchAcc.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen account into the panel. The id goes into _sp1AccId, the number into
        /// the text box, and the name in the session language.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            // Only DialogResult true counts as a choice. false or null both take the clearing
            // branch.
            if (frmSearch.DialogResult == true)
            {
                _sp1AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0m);
                sp1txtAccNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], "");
                }
                else
                {
                    sp1txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], "");
                }

            }
            else
            {
                // A cancelled search empties the account. The user must choose again, because
                // NotNullOnSave on both boxes blocks Add.
                _sp1AccId = 0;
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
            }
        }

        /// <summary>
        /// Drawer search by number, with the same change-flag guard as the account boxes.
        /// </summary>
        private void sp1txtChqDrawerNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDrawer(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }


        private void sp1txtChqDrawerName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDrawer(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Works like SearchAcc over "CHQ_DRAWER", keyed on CHQ_DRAWER_ID. vType must be "Name" or
        /// "Num", compared case-insensitively. After the search, focus moves to the name box in
        /// name mode and to the due-date picker in number mode.
        /// </summary>
        private void SearchDrawer(bool vIsEmpty, string vType)
        {

            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo
            { ColNameA = "CHQ_DRAWER_ID" });

            FloatingWindow1 MyFloatingWindow = new FloatingWindow1();
            SearchLargeData frmSearch = null;


            // In name mode both columns are searchable, but only the name column is focused.
            if (vType.ToUpper() == "Name".ToUpper())
            {

                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "CHQ_DRAWER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "CHQ_DRAWER_NAME_A",
                    ColNameE = "CHQ_DRAWER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });



                frmSearch = new SearchLargeData("CHQ_DRAWER", "ALL", "CHQ_DRAWER_ID", lst);

                if (!vIsEmpty)
                {
                    frmSearch.SearchValue = sp1txtChqDrawerName.Text.Trim();
                }
                frmSearch.FocusedControlAfterClosed = sp1txtChqDrawerName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "CHQ_DRAWER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    IsFocused = true
                });
                lst.Add(new SearchColumnInfo
                {
                    ColNameA = "CHQ_DRAWER_NAME_A",
                    ColNameE = "CHQ_DRAWER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });



                frmSearch = new SearchLargeData("CHQ_DRAWER", "ALL", "CHQ_DRAWER_ID", lst);

                if (!vIsEmpty)
                {
                    frmSearch.SearchValue = sp1txtChqDrawerNum.Text.Trim();
                }
                // After a number search, focus jumps past the name box to the due date, because
                // the search fills the name as well.
                frmSearch.FocusedControlAfterClosed = sp1dtpChqDueDate;
            }

            // frmSearch is set in exactly one of the two branches above, so vType decides whether
            // there is a popup to host.
            frmSearch.FloatingWindowHosted = MyFloatingWindow;
            MyFloatingWindow.rootGrid.Children.Add(frmSearch);
            MyFloatingWindow.Width = 400;
            MyFloatingWindow.Height = 400;
            FloatingWinHst.Add(MyFloatingWindow);

            string _Title = HITMessages.Search;
            MyFloatingWindow.Title = _Title;


            frmSearch.Closed += frmSearchOneColumn_ClosedChqDrawer;
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Same pattern as the account callback. A choice fills the drawer id, number and name in
        /// the session language; any other result clears all three.
        /// </summary>
        private void frmSearchOneColumn_ClosedChqDrawer(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                _sp1ChqDrawerId = ToolsShare.Nvl(frmSearch.ReValueDic["CHQ_DRAWER_ID"], 0m);
                sp1txtChqDrawerNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CHQ_DRAWER_NUM"], "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtChqDrawerName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CHQ_DRAWER_NAME_A"], "");
                }
                else
                {
                    sp1txtChqDrawerName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CHQ_DRAWER_NAME_E"], "");
                }

            }
            else
            {
                _sp1ChqDrawerId = 0;
                sp1txtChqDrawerNum.Text = "";
                sp1txtChqDrawerName.Text = "";
            }
        }



        /// <summary>
        /// Removes the selected line from the shared collection immediately, and the caller sees
        /// the removal as well.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and the handler then does nothing.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }
            // Removing a row shifts the later rows up. An edit index taken before the delete may
            // then point at a different line.
            _obsVouchersD_Cheques.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsVouchersD_Cheques;
            _RowIndex = -1;
        }


        /// <summary>
        /// Loads the selected row into the panel and switches Add into edit mode. The next
        /// btnAddRow_Click replaces the row at the stored index, and Cancel leaves the row
        /// unchanged. A row must be selected, because each read indexes the collection with
        /// SelectedIndex.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The index is kept as text, for example "3". btnAddRow_Click parses it back and uses
            // its non-empty length as the edit-mode test.
            _sp1txtRowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");

            // The line's own detail id is kept, so btnAddRow_Click writes it back and treats the
            // line as an existing one.
            _sp1VchrdId = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Vchrd_Id, 0m);
            _sp1AccId = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Id, 0m);
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Name_A, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtAccName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Name_E, "");
            }

            _sp1AccId = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Id, 0m);
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Num, "");

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Name_A, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtAccName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Acc_Name_E, "");
            }


            // Cost-center numbers and names are restored for all five slots, including the hidden
            // ones.
            sp1txtCostCenterNum.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center_Num, "");
            sp1txtCostCenter2Num.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center2_Num, "");
            sp1txtCostCenter3Num.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center3_Num, "");
            sp1txtCostCenter4Num.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center4_Num, "");
            sp1txtCostCenter5Num.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center5_Num, "");

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtCostCenterName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center_Name_A, "");
                sp1txtCostCenter2Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center2_Name_A, "");
                sp1txtCostCenter3Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center3_Name_A, "");
                sp1txtCostCenter4Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center4_Name_A, "");
                sp1txtCostCenter5Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center5_Name_A, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtCostCenterName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center_Name_E, "");
                sp1txtCostCenter2Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center2_Name_E, "");
                sp1txtCostCenter3Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center3_Name_E, "");
                sp1txtCostCenter4Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center4_Name_E, "");
                sp1txtCostCenter5Name.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cost_Center5_Name_E, "");
            }


            // The bill of the edited line overrides the header default while the line is in the
            // panel.
            _sp1BlId = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Bl_Id, 0m);
            sp1txtBlNum.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Bl_Num, "");

            // Setting the currency here raises SelectionChanged. Once _FirtTime is 1 this requests
            // a fresh rate for the date, whose reply overwrites the restored rate.
            sp1cmbCurId.SelectedValue = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Cur_Id, 0m);
            sp1txtRateAmount.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Rate_Amount, 1d).ToString(CommonValues.DigitFormat);
            sp1txtVchrdFDebit.Text =
                ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Vchrd_F_Debit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtVchrdFCredit.Text =
                ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Vchrd_F_Credit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebit.Text =
                ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Vchrd_Debit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text =
                ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Vchrd_Credit, 0d).ToString(CommonValues.DigitFormat);
            sp1txtVchrdNote.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Vchrd_Note, "");
            sp1txtChqId.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Id, "");
            sp1txtChqNum.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Num, "");
            _sp1ChqDrawerId = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Drawer_Id, 0m);
            sp1txtChqDrawerNum.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Drawer_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtChqDrawerName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Drawer_Name_A, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtChqDrawerName.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Drawer_Name_E, "");
            }

            sp1txtChqToOrder.Text = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_To_Order, "");
            // An empty stored due date shows as today. Otherwise the stored character date is
            // converted back to picker text.
            if (ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Due_Date, "") == "")
            {
                sp1dtpChqDueDate.SelectedDate = Convert.ToDateTime(System.DateTime.Today.Date);
            }
            else
            {
                sp1dtpChqDueDate.Text = Tools.Char_To_Date(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_Due_Date);
            }

            sp1cmbChqStatesName.SelectedValue = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Chq_States_Id, 0m);

            sp1cmbBankName.SelectedValue = ToolsShare.Nvl(_obsVouchersD_Cheques[dg1.SelectedIndex].Bank_Id, 0m);

            // The Add button label changes to Edit, and focus goes to the account number with its
            // text selected.
            txbAddRow.Text = HITMessages.Edit;
            sp1txtAccNum.Focus();
            sp1txtAccNum.SelectAll();
        }



        /// <summary>
        /// OK always closes with a positive result. The rows are already in the caller's
        /// collection, so nothing more is copied.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            MethodClosed(true);
        }
        /// <summary>
        /// Closes whichever host is set, checking the floating window first, and raises Closed once
        /// through the IsClosed guard. Closing the floating window can also run Event_Closed, and
        /// the guard keeps that from raising a second event. vDialogResult is used only for a child
        /// window.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            // The floating window has no dialog result, so vDialogResult is not passed on in this
            // branch.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(_obsVouchersD_Cheques, new RoutedEventArgs());
                    }
                }
            }
            else if (ChildWindowHosted != null)
            {
                // Setting DialogResult on a ChildWindow closes it, and the event raised below
                // carries the rows.
                ChildWindowHosted.DialogResult = vDialogResult;

                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(_obsVouchersD_Cheques, new RoutedEventArgs());
                    }
                }
            }
        }


        /// <summary>
        /// Proposes the next line's amount as the voucher total minus what the existing lines
        /// already cover, then derives the foreign amount when it is zero or hidden. With the
        /// Divide_On_Currency_Rate setting the foreign amount is the local amount divided by the
        /// rate; otherwise it is multiplied.
        /// </summary>
        private void SetDebitCredit()
        {
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                // For example, with a total of 1000 and receipt lines of 300 and 200 debit, the
                // proposal is 500. If the lines already exceed the total, say 1200, the proposal
                // is -200, which btnAddRow_Click rejects as not positive.
                sp1txtVchrdDebit.Text =
                    (ToolsShare.Nvl(_AmountTotal, 0d) -
                        ToolsShare.Nvl(_obsVouchersD_Cheques.Sum(s => s.Vchrd_Debit), 0d)).ToString(CommonValues.DigitFormat);
                // A foreign amount the user already entered is kept when its box is visible. After
                // DefaultValueSp1 zeroes it, it is always recomputed.
                if (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) == 0 || sp1txtVchrdFDebit.Visibility == Visibility.Collapsed)
                {
                    // Example with rate 4: 500 local gives 125 foreign when dividing, and 2000
                    // when multiplying.
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVchrdFDebit.Text = (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVchrdFDebit.Text = (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    }
                }
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                // Payment mirror of the receipt case, summing Vchrd_Credit. With a total of 800
                // and one 300 line, the proposal is 500.
                sp1txtVchrdCredit.Text = (ToolsShare.Nvl(_AmountTotal, 0d) - ToolsShare.Nvl(_obsVouchersD_Cheques.Sum(s => s.Vchrd_Credit), 0d)).ToString(CommonValues.DigitFormat);


                // Same rule for the credit side: an existing visible foreign credit is kept.
                if (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) == 0 || sp1txtVchrdFCredit.Visibility == Visibility.Collapsed)
                {

                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {

                        sp1txtVchrdFCredit.Text = (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    }
                    else
                    {

                        sp1txtVchrdFCredit.Text = (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                }
            }
        }


        /// <summary>
        /// Registers the panel controls in the order Tab should visit them, starting and ending at
        /// btnAddRow, and sizes the panel from the result. The order follows the visual order of
        /// sp1, so new panel fields should be registered here in the same position.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;


            // The count starts at 1 and is reduced by one after registration.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtAccNum);
            tabOrder.ControlLstAdd(sp1txtAccName);
            tabOrder.ControlLstAdd(sp1txtBlNum);


            tabOrder.ControlLstAdd(sp1txtCostCenterNum);
            tabOrder.ControlLstAdd(sp1txtCostCenterName);

            tabOrder.ControlLstAdd(sp1txtCostCenter2Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter2Name);
            tabOrder.ControlLstAdd(sp1txtCostCenter3Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter3Name);
            tabOrder.ControlLstAdd(sp1txtCostCenter4Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter4Name);
            tabOrder.ControlLstAdd(sp1txtCostCenter5Num);
            tabOrder.ControlLstAdd(sp1txtCostCenter5Name);

            tabOrder.ControlLstAdd(sp1cmbCurId);

            tabOrder.ControlLstAdd(sp1txtRateAmount);
            tabOrder.ControlLstAdd(sp1txtVchrdFDebit);
            tabOrder.ControlLstAdd(sp1txtVchrdFCredit);


            tabOrder.ControlLstAdd(sp1txtVchrdDebit);
            tabOrder.ControlLstAdd(sp1txtVchrdCredit);
            tabOrder.ControlLstAdd(sp1txtVchrdNote);

            tabOrder.ControlLstAdd(sp1txtChqNum);

            tabOrder.ControlLstAdd(sp1txtChqDrawerNum);
            tabOrder.ControlLstAdd(sp1txtChqDrawerName);
            tabOrder.ControlLstAdd(sp1txtChqToOrder);

            tabOrder.ControlLstAdd(sp1dtpChqDueDate);
            tabOrder.ControlLstAdd(sp1cmbChqStatesName);
            tabOrder.ControlLstAdd(sp1cmbBankName);

            // btnAddRow is registered a second time with the "#1" tag after all the fields, so
            // tabbing past the bank combo returns to the Add button.
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.ControlLstAdd(btnCancelRow);
            tabOrder.ControlLstAdd(btnOk);

            // The panel width is taken from tabOrder.ScrollWidth after all the controls are
            // registered, starting from the 96 set above.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        /// <summary>
        /// When the account number gets focus, the scroll viewer moves back to its start so the
        /// first field is visible. Errors from the scroll link are ignored.
        /// </summary>
        private void sp1txtAccNum_GotFocus(object sender, RoutedEventArgs e)
        {
            if (sv1.IsEnabled)
            {
                try
                {
                    sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
                }
                catch { };
            }
        }


        /// <summary>
        /// Bill search tagged with tab 1. frmSearchLargeData_Closed acts only on results that carry
        /// this tag.
        /// </summary>
        private void sp1txtBlNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchBill(sp1txtBlNum.Text, 1);
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Opens a wide bill search over "CLR_BILLS" and "BILL", keyed on BL_ID and seeded with
        /// vBlNum. xTab travels as UserState and tells frmSearchLargeData_Closed which fields to
        /// fill. Unlike the other searches, it calls Show on the window directly.
        /// </summary>
        private void SearchBill(string vBlNum, int xTab)
        {
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            FloatingWindow1 MyFloatingWindow = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;

            // The column list mixes account, bill and reference fields. Only those marked
            // IsSerchable can be searched, and BL_NUM gets the focus.
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NUM",
                ColNameE = "ACC_NUM",
                ColHeaderA = "رقم الحساب",
                ColHeaderE = "Acc no.",
                ColWidth = 100,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Acc name",
                ColWidth = 150,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "BL_NUM",
                ColNameE = "BL_NUM",
                ColHeaderA = "رقم الفاتورة",
                ColHeaderE = "Inv no.",
                ColWidth = 90,
                SearchMode = SearchMode.Number,
                IsSerchable = true,
                IsFocused = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "BL_DATE",
                ColNameE = "BL_DATE",
                ColHeaderA = "تاريخ الفاتورة",
                ColHeaderE = "Inv date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "BL_TOTAL",
                ColNameE = "BL_TOTAL",
                ColHeaderA = "قيمة الفاتورة",
                ColHeaderE = "Inv no.",
                ColWidth = 80
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_NUM",
                ColNameE = "CLR_REF_NUM",
                ColHeaderA = "رقم الاشارة",
                ColHeaderE = "Ref no.",
                ColWidth = 150,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "BL_NOTE",
                ColNameE = "BL_NOTE",
                ColHeaderA = "البيان",
                ColHeaderE = "Note",
                ColWidth = 150,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true
            });

            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_DATE",
                ColNameE = "CLR_REF_DATE",
                ColHeaderA = "تاريخ الاشارة",
                ColHeaderE = "Ref date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_DEC_NUM",
                ColNameE = "CLR_REF_DEC_NUM",
                ColHeaderA = "رقم البيان",
                ColHeaderE = "Dec no.",
                ColWidth = 90,
                IsSerchable = true
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_DEC_DATE",
                ColNameE = "CLR_REF_DEC_DATE",
                ColHeaderA = "تاريخ البيان",
                ColHeaderE = "Dec date",
                ColWidth = 90
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_DEC_YEAR",
                ColNameE = "CLR_REF_DEC_YEAR",
                ColHeaderA = "سنة البيان",
                ColHeaderE = "Dec year",
                ColWidth = 70
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_BILL_OF_LADING",
                ColNameE = "CLR_REF_BILL_OF_LADING",
                ColHeaderA = "البوليصة",
                ColHeaderE = "Bill",
                ColWidth = 100
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "CLR_REF_BILL_OF_LADING_SUB",
                ColNameE = "CLR_REF_BILL_OF_LADING_SUB",
                ColHeaderA = "البوليصة فرعي",
                ColHeaderE = "Bill sub",
                ColWidth = 100
            });
            // BL_ID has width 0, so the key comes back to the callback without being shown.
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "BL_ID",
                ColNameE = "BL_ID",
                ColWidth = 0
            });

            // With Active_Branch_Sub_Num on, bills are limited to the voucher's branch. For
            // example, _BrnchId 3 adds " AND ISNULL(BRNCH_ID,0) = 3", and a bill with no branch
            // counts as branch 0.
            String criteria = "";
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                criteria += String.Format(" AND ISNULL(BRNCH_ID,0) = {0}", ToolsShare.Nvl(_BrnchId, 0m));
            }
            // The extra criteria string is passed to the search as the fifth argument.
            frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL", "BL_ID", lst, criteria);
            frmSearchLargeData.FocusedControlAfterClosed = sp1txtBlNum;
            frmSearchLargeData.SearchValue = vBlNum;
            // Only tab 1 is handled on close. Any other value is ignored there, apart from the
            // refocus.
            frmSearchLargeData.UserState = xTab;
            frmSearchLargeData.FloatingWindowHosted = MyFloatingWindow;
            MyFloatingWindow.rootGrid.Children.Add(frmSearchLargeData);
            MyFloatingWindow.Width = 850;
            MyFloatingWindow.Height = 400;
            FloatingWinHst.Add(MyFloatingWindow);

            String _Title = "Search ";
            MyFloatingWindow.Title = _Title;

            frmSearchLargeData.Closed += frmSearchLargeData_Closed;
            // The popup is shown at once rather than through ShowAndCloseIfOneRowFound.
            MyFloatingWindow.Show();

        }

        /// <summary>
        /// For tab 1, a choice sets _sp1BlId and the bill number, and a cancel clears both. In
        /// every case focus returns to the bill box with its text selected.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchBasic = sender as SearchBasic;
            if (frmSearchBasic.DialogResult == true)
            {
                // Nvl is applied twice to BL_ID and ends with 0 when the value is missing.
                if (ToolsShare.Nvl(frmSearchBasic.UserState, 0) == 1)
                {
                    _sp1BlId = ToolsShare.Nvl(ToolsShare.Nvl(frmSearchBasic.ReValueDic["BL_ID"], 0m), 0m);
                    sp1txtBlNum.Text = ToolsShare.Nvl(frmSearchBasic.ReValueDic["BL_NUM"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(frmSearchBasic.UserState, 0) == 1)
                {
                    _sp1BlId = 0;
                    sp1txtBlNum.Text = "";
                }

            }
            // The refocus runs whether the search was accepted or cancelled.
            sp1txtBlNum.Focus();
            sp1txtBlNum.SelectAll();
        }



        /// <summary>
        /// The search button opens the bill search with an empty value.
        /// </summary>
        private void sp1btnBlNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBill("", 1);
        }

        /// <summary>
        /// Number search for cost-center slot 1. The slot key "sp1txt" is carried through the
        /// popup's UserState.
        /// </summary>
        private void sp1txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the cost-center search for one of the five panel slots. vControl is "sp1txt" for
        /// slot 1 and "sp1txt2" to "sp1txt5" for the others. It selects the starting text, the
        /// focus target, the class filter and the fields that frmCostCenterNameSearch_Closed fills.
        /// vType must start with upper-case "NAME" or "NUM", because StartsWith is case-sensitive.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType, string vControl)
        {
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo
            { ColNameA = "COST_CENTER_ID" });
            lst.Add(new SearchColumnInfo
            { ColNameA = "RowNo", ColWidth = 20 });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "COST_CENTER_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "COST_CENTER_NAME_A",
                ColNameE = "COST_CENTER_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });

            // COST_CENTER_ORDERKEY has width 0, so it is returned but not shown.
            lst.Add(new SearchColumnInfo
            { ColNameA = "COST_CENTER_ORDERKEY", ColWidth = 0 });
            lst.Add(new SearchColumnInfo
            {
                ColNameA = "COST_CENTER_TYPE",
                ColNameE = "COST_CENTER_TYPE",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });


            FloatingWindow1 MyFloatingWindow = new FloatingWindow1();

            // With multi cost centers, each slot searches only its own class. For example,
            // "sp1txt3" adds "ISNULL(COST_CENTER_CLASS,0)=2", and a cost center with no class
            // counts as class 0 for slot 1.
            string _Criterial = "";

            // When the setting is off, no class filter is added and any cost center can be chosen.
            if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                if (vControl.ToUpper() == "sp1txt".ToUpper())
                {
                    _Criterial += " AND ISNULL(COST_CENTER_CLASS,0)=0 ";
                }
                else if (vControl.ToUpper() == "sp1txt2".ToUpper())
                {
                    _Criterial += " AND ISNULL(COST_CENTER_CLASS,0)=1 ";
                }
                else if (vControl.ToUpper() == "sp1txt3".ToUpper())
                {
                    _Criterial += " AND ISNULL(COST_CENTER_CLASS,0)=2 ";
                }
                else if (vControl.ToUpper() == "sp1txt4".ToUpper())
                {
                    _Criterial += " AND ISNULL(COST_CENTER_CLASS,0)=3 ";
                }
                else if (vControl.ToUpper() == "sp1txt5".ToUpper())
                {
                    _Criterial += " AND ISNULL(COST_CENTER_CLASS,0)=4 ";
                }
            }


            SearchLargeData frmSearch = null;

            // A name search matches from the beginning of NAME_A or NAME_E, and a number search
            // uses Number mode on COST_CENTER_NUM. In both modes the popup focuses the slot's name
            // box after closing.
            if (vType.StartsWith("NAME"))
            {
                frmSearch = new SearchLargeData("COST_CENTER", "ALL",
                                                "COST_CENTER_NAME_A@الاسم",
                                                "COST_CENTER_NAME_E@Name",
                                                SearchMode.NumberBeginning, "COST_CENTER_ID", lst, _Criterial);

                if (!vIsEmpty)
                {
                    if (vControl.ToUpper() == "sp1txt".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenterName.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt2".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter2Name.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt3".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter3Name.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt4".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter4Name.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt5".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter5Name.Text.Trim();
                    }
                }
                if (vControl.ToUpper() == "sp1txt".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenterName;
                }
                else if (vControl.ToUpper() == "sp1txt2".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter2Name;
                }
                else if (vControl.ToUpper() == "sp1txt3".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter3Name;
                }
                else if (vControl.ToUpper() == "sp1txt4".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter4Name;
                }
                else if (vControl.ToUpper() == "sp1txt5".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter5Name;
                }
            }
            else if (vType.StartsWith("NUM"))
            {
                // Number mode passes the same column, COST_CENTER_NUM, for both languages, with
                // different header labels.
                frmSearch = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الرقم", "COST_CENTER_NUM@No",
                                                SearchMode.Number, "COST_CENTER_ID", lst, _Criterial);

                if (!vIsEmpty)
                {
                    if (vControl.ToUpper() == "sp1txt".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenterNum.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt2".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter2Num.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt3".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter3Num.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt4".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter4Num.Text.Trim();
                    }
                    else if (vControl.ToUpper() == "sp1txt5".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtCostCenter5Num.Text.Trim();
                    }
                }

                if (vControl.ToUpper() == "sp1txt".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenterName;
                }
                else if (vControl.ToUpper() == "sp1txt2".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter2Name;
                }
                else if (vControl.ToUpper() == "sp1txt3".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter3Name;
                }
                else if (vControl.ToUpper() == "sp1txt4".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter4Name;
                }
                else if (vControl.ToUpper() == "sp1txt5".ToUpper())
                {
                    frmSearch.FocusedControlAfterClosed = sp1txtCostCenter5Name;
                }
            }
            // The slot key travels with the popup and is the only link back to the slot when the
            // search returns.
            frmSearch.UserState = vControl;
            frmSearch.FloatingWindowHosted = MyFloatingWindow;
            MyFloatingWindow.rootGrid.Children.Add(frmSearch);
            MyFloatingWindow.Width = 400;
            MyFloatingWindow.Height = 400;
            // This is the only search that checks FloatingWinHst for null. Without a host, the
            // window is created but not added.
            if (FloatingWinHst != null)
            {
                FloatingWinHst.Add(MyFloatingWindow);
            }

            string _Title = "Window ";
            MyFloatingWindow.Title = _Title;
            frmSearch.Closed += frmCostCenterNameSearch_Closed;
            // The slot key is also passed to ShowAndCloseIfOneRowFound.
            frmSearch.ShowAndCloseIfOneRowFound(vControl);
        }


        /// <summary>
        /// Routes the result to the slot named by UserState. A choice fills that slot's name in the
        /// session language, its id and its number. Any other result puts the slot back to id 0,
        /// "0" and None, the same empty state DefaultValueSp1 writes. An unknown key changes
        /// nothing.
        /// </summary>
        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic frmPaymentHdrSearch = sender as SearchBasic;
            if (frmPaymentHdrSearch.DialogResult == true)
            {
                // The comparison is exact, so UserState must match the lower-case keys the callers
                // pass.
                if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt")
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtCostCenterName.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else
                    {
                        sp1txtCostCenterName.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _sp1CostCenterId = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_ID"], 0m);
                    sp1txtCostCenterNum.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt2")
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtCostCenter2Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else
                    {
                        sp1txtCostCenter2Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _sp1CostCenterId2 = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_ID"], 0m);
                    sp1txtCostCenter2Num.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt3")
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtCostCenter3Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else
                    {
                        sp1txtCostCenter3Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _sp1CostCenterId3 = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_ID"], 0m);
                    sp1txtCostCenter3Num.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt4")
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtCostCenter4Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else
                    {
                        sp1txtCostCenter4Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _sp1CostCenterId4 = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_ID"], 0m);
                    sp1txtCostCenter4Num.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt5")
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtCostCenter5Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else
                    {
                        sp1txtCostCenter5Name.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _sp1CostCenterId5 = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_ID"], 0m);
                    sp1txtCostCenter5Num.Text = ToolsShare.Nvl(frmPaymentHdrSearch.ReValueDic["COST_CENTER_NUM"], "");
                }
            }
            else
            {
                // A cancelled search leaves the slot empty rather than keeping its previous cost
                // center.
                if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt")
                {
                    _sp1CostCenterId = 0;
                    sp1txtCostCenterNum.Text = "0";
                    sp1txtCostCenterName.Text = HITMessages.None;
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt2")
                {
                    _sp1CostCenterId2 = 0;
                    sp1txtCostCenter2Num.Text = "0";
                    sp1txtCostCenter2Name.Text = HITMessages.None;
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt3")
                {
                    _sp1CostCenterId3 = 0;
                    sp1txtCostCenter3Num.Text = "0";
                    sp1txtCostCenter3Name.Text = HITMessages.None;
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt4")
                {
                    _sp1CostCenterId4 = 0;
                    sp1txtCostCenter4Num.Text = "0";
                    sp1txtCostCenter4Name.Text = HITMessages.None;
                }
                else if (ToolsShare.Nvl(frmPaymentHdrSearch.UserState, "") == "sp1txt5")
                {
                    _sp1CostCenterId5 = 0;
                    sp1txtCostCenter5Num.Text = "0";
                    sp1txtCostCenter5Name.Text = HITMessages.None;
                }
            }

        }

        /// <summary>
        /// Button search for slot 1 by name, opened with an empty value.
        /// </summary>
        private void sp1btnCostCenterNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt");
        }


        /// <summary>
        /// Asks the rate service for the selected currency's rate on the voucher date, only once
        /// setup has finished. Every change after that starts a request, including currency changes
        /// made by dg1btnEditDGRow_Click and DefaultValueSp1.
        /// </summary>
        private void sp1cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1)
            {
                // A new proxy and handler are created for each change. The replies update the same
                // rate box in the order they arrive.
                svcRatesClient proxyRates = HitWcfFactory.Create<svcRatesClient>();
                proxyRates.GetRatesCompleted +=
                    new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                proxyRates.GetRatesAsync(ToolsShare.Nvl(sp1cmbCurId.SelectedValue, 0m), _VchrDate);
            }
        }

        /// <summary>
        /// Writes the returned rate into the panel, using 1 when the result is empty, and
        /// recomputes the local amounts from the foreign ones through RatesChange.
        /// </summary>
        private void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
        {
            // The error check works like the one in FillComboes_Completed: any text other than
            // "CONTINUE" is shown and the rate is left unchanged. If the check throws, only the
            // busy indicator is cleared.
            try
            {
                string result =
                    Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            };



            // The rate is reformatted with DigitFormat before RatesChange reads it back from the
            // text box.
            sp1txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString(CommonValues.DigitFormat);
            RatesChange();

        }

        /// <summary>
        /// A manually typed rate is validated, reformatted (with 1 when empty) and used to
        /// recompute both local amounts through RatesChange.
        /// </summary>
        private void sp1txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtRateAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            sp1txtRateAmount.Text = ToolsShare.Nvl(sp1txtRateAmount.Text, 1d).ToString(CommonValues.DigitFormat);
            RatesChange();
        }

        /// <summary>
        /// When a positive foreign debit is entered, the local debit is derived from it and the
        /// credit side is zeroed, so a line never carries both sides.
        /// </summary>
        private void sp1txtVchrdFDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtVchrdFDebit.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            sp1txtVchrdFDebit.Text = ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d).ToString(CommonValues.DigitFormat);
            // Example with rate 3.75: 100 foreign gives 375 local when multiplying, and about
            // 26.67 when Divide_On_Currency_Rate is on. A zero or negative foreign amount changes
            // nothing.
            if (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) > 0)
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    sp1txtVchrdDebit.Text =
                       (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp1txtVchrdDebit.Text =
                       (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                }
                // The credit boxes are zeroed even when they are hidden, so the row stores 0 on
                // the other side.
                sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Credit mirror of sp1txtVchrdFDebit_LostFocus: a positive foreign credit sets the local
        /// credit and zeroes both debit boxes.
        /// </summary>
        private void sp1txtVchrdFCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtVchrdFCredit.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            sp1txtVchrdFCredit.Text = ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) > 0)
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    sp1txtVchrdCredit.Text =
                       (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp1txtVchrdCredit.Text =
                       (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                }
                sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// When a positive local debit is entered, the foreign debit is derived from it only when
        /// the foreign box is zero, collapsed, or the rate is exactly 1. A foreign amount already
        /// entered at another rate is kept. The debit branch then zeroes both credit boxes.
        /// </summary>
        private void sp1txtVchrdDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtVchrdDebit.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            sp1txtVchrdDebit.Text = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) > 0)
            {
                // The operator here is the reverse of the one in sp1txtVchrdFDebit_LostFocus. For
                // example, 375 local at rate 3.75 gives 100 foreign when the setting is off (375 /
                // 3.75), and 1406.25 when it is on (375 * 3.75).
                if (ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) == 0 || sp1txtVchrdFDebit.Visibility == Visibility.Collapsed || ToolsShare.Nvl(sp1txtRateAmount.Text, 1d) == 1)
                {
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVchrdFDebit.Text = (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVchrdFDebit.Text = (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    }

                }
                // Entering a local debit clears the credit side, the same way entering a foreign
                // debit does.
                sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);

            }

        }

        /// <summary>
        /// Credit mirror of sp1txtVchrdDebit_LostFocus, with the same three conditions for deriving
        /// the foreign credit and the same reversed operator.
        /// </summary>
        private void sp1txtVchrdCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtVchrdCredit.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            sp1txtVchrdCredit.Text = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) > 0)
            {
                if (ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) == 0 || sp1txtVchrdFCredit.Visibility == Visibility.Collapsed || ToolsShare.Nvl(sp1txtRateAmount.Text, 1d) == 1)
                {
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVchrdFCredit.Text = (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVchrdFCredit.Text = (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d)).ToString(CommonValues.DigitFormat);

                    }

                }
                sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
                sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Prints a cheque from the panel's current values, so it works before the line is added.
        /// It passes the due date, the to-order text and the local credit amount.
        /// </summary>
        private void sp1btnPrintChq_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 MyFloatingWindow = new FloatingWindow1();
            // Char_To_Date converts the picker text, and empty values go in as empty strings.
            pgPrintCheques _PrintCheques = new pgPrintCheques(Tools.Char_To_Date(sp1dtpChqDueDate.Text), ToolsShare.Nvl(sp1txtChqToOrder.Text, ""), ToolsShare.Nvl(sp1txtVchrdCredit.Text, ""));
            _PrintCheques.FloatingWindowHosted = MyFloatingWindow;
            MyFloatingWindow.rootGrid.Children.Add(_PrintCheques);
            MyFloatingWindow.Width = 600;
            MyFloatingWindow.Height = 350;
            FloatingWinHst.Add(MyFloatingWindow);
            _PrintCheques.FloatingWinHst = FloatingWinHst;

            string _Title = "Window ";
            MyFloatingWindow.Title = _Title;
            MyFloatingWindow.Show();
        }

        /// <summary>
        /// Prints from the grid row at SelectedIndex, passed through Nvl, using its stored due
        /// date, to-order text and credit amount. The printing page also receives the host so it
        /// can open its own windows.
        /// </summary>
        private void dg1btnPrintChqDGRow_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 MyFloatingWindow = new FloatingWindow1();
            pgPrintCheques _PrintCheques = new pgPrintCheques(Tools.Char_To_Date(_obsVouchersD_Cheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Chq_Due_Date), ToolsShare.Nvl(_obsVouchersD_Cheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Chq_To_Order, ""), ToolsShare.Nvl(_obsVouchersD_Cheques[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Vchrd_Credit, ""));
            _PrintCheques.FloatingWindowHosted = MyFloatingWindow;
            MyFloatingWindow.rootGrid.Children.Add(_PrintCheques);
            MyFloatingWindow.Width = 600;
            MyFloatingWindow.Height = 350;
            FloatingWinHst.Add(MyFloatingWindow);
            _PrintCheques.FloatingWinHst = FloatingWinHst;

            string _Title = "Window ";
            MyFloatingWindow.Title = _Title;
            MyFloatingWindow.Show();

        }

        /// <summary>
        /// Name search for slot 1, guarded by the shared change flag like the number box.
        /// </summary>
        private void sp1txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Row headers show a 1-based position. The first row shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1; ;
        }

        /// <summary>
        /// Collapses the panel fields and grid columns for cost-center slots 2 to 5, then reopens
        /// slot n when the class list has at least n entries. A reopened slot is visible only when
        /// ActivateMultiCostCenters is on, and only the name column for the session language is
        /// shown. It ends by applying the saved screen layout and making the page visible.
        /// </summary>
        private void HideFields()
        {

            sp1spCostCenter2Num.Visibility = Visibility.Collapsed;
            sp1txtCostCenter2Num.Visibility = Visibility.Collapsed;
            sp1spCostCenter2Name.Visibility = Visibility.Collapsed;
            sp1txtCostCenter2Name.Visibility = Visibility.Collapsed;
            sp1spCostCenter2NameSearch.Visibility = Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2Num")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter2NameSearch")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameA")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameE")].Visibility =
                Visibility.Collapsed;

            sp1spCostCenter3Num.Visibility = Visibility.Collapsed;
            sp1txtCostCenter3Num.Visibility = Visibility.Collapsed;
            sp1spCostCenter3Name.Visibility = Visibility.Collapsed;
            sp1txtCostCenter3Name.Visibility = Visibility.Collapsed;
            sp1spCostCenter3NameSearch.Visibility = Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3Num")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter3NameSearch")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameA")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameE")].Visibility =
                Visibility.Collapsed;

            sp1spCostCenter4Num.Visibility = Visibility.Collapsed;
            sp1txtCostCenter4Num.Visibility = Visibility.Collapsed;
            sp1spCostCenter4Name.Visibility = Visibility.Collapsed;
            sp1txtCostCenter4Name.Visibility = Visibility.Collapsed;
            sp1spCostCenter4NameSearch.Visibility = Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4Num")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter4NameSearch")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameA")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameE")].Visibility =
                Visibility.Collapsed;


            sp1spCostCenter5Num.Visibility = Visibility.Collapsed;
            sp1txtCostCenter5Num.Visibility = Visibility.Collapsed;
            sp1spCostCenter5Name.Visibility = Visibility.Collapsed;
            sp1txtCostCenter5Name.Visibility = Visibility.Collapsed;
            sp1spCostCenter5NameSearch.Visibility = Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5Num")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter5NameSearch")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameA")].Visibility =
                Visibility.Collapsed;
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameE")].Visibility =
                Visibility.Collapsed;




            // Every reopened slot uses this one value, so with the setting off the slots stay
            // collapsed whatever the class count.
            Visibility _VisibilityMultiCostCenters = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                _VisibilityMultiCostCenters = Visibility.Visible;
            }


            // Example: with three classes and the setting on, slots 2 and 3 become visible while 4
            // and 5 stay collapsed.
            if (_lstCostCenterClass.Count >= 2)
            {
                sp1spCostCenter2Num.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter2Num.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter2Name.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter2Name.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter2NameSearch.Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2Num")].Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter2NameSearch")].Visibility =
                    _VisibilityMultiCostCenters;
                // The other language's name column stays collapsed even when the slot is shown.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameA")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameE")].Visibility =
                        Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameE")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameA")].Visibility =
                        Visibility.Collapsed;
                }


            }



            if (_lstCostCenterClass.Count >= 3)
            {
                sp1spCostCenter3Num.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter3Num.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter3Name.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter3Name.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter3NameSearch.Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3Num")].Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter3NameSearch")].Visibility =
                    _VisibilityMultiCostCenters;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameA")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameE")].Visibility =
                        Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameE")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameA")].Visibility =
                        Visibility.Collapsed;
                }


            }


            if (_lstCostCenterClass.Count >= 4)
            {
                sp1spCostCenter4Num.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter4Num.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter4Name.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter4Name.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter4NameSearch.Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4Num")].Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter4NameSearch")].Visibility =
                    _VisibilityMultiCostCenters;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameA")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameE")].Visibility =
                        Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameE")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameA")].Visibility =
                        Visibility.Collapsed;
                }


            }


            if (_lstCostCenterClass.Count >= 5)
            {
                sp1spCostCenter5Num.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter5Num.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter5Name.Visibility = _VisibilityMultiCostCenters;
                sp1txtCostCenter5Name.Visibility = _VisibilityMultiCostCenters;
                sp1spCostCenter5NameSearch.Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5Num")].Visibility = _VisibilityMultiCostCenters;
                dg1.Columns[dg1.GetColIndexFromColName("dg1btnCostCenter5NameSearch")].Visibility =
                    _VisibilityMultiCostCenters;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameA")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameE")].Visibility =
                        Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameE")].Visibility =
                        _VisibilityMultiCostCenters;
                    dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameA")].Visibility =
                        Visibility.Collapsed;
                }


            }

            // The saved layout is applied after the default visibility, so it can override those
            // settings. Opacity goes back to 1 only here, which is why the page becomes visible
            // only after a successful combo load.
            _LangPermSetting.GetScreenSetting();
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// The handlers for slots 2 to 5 follow the slot-1 pattern. Number and name boxes search by
        /// "NUM" or "NAME" with their slot key, and only when the shared flag is set.
        /// </summary>
        private void sp1txtCostCenter2Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter2Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt2");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Button searches open with an empty value (vIsEmpty true) for the given slot.
        /// </summary>
        private void sp1btnCostCenter2NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt2");
        }
        private void sp1txtCostCenter3Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt3");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter3Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt3");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter3NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt3");
        }

        private void sp1txtCostCenter4Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt4");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter4Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt4");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter4NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt4");
        }

        private void sp1txtCostCenter5Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", "sp1txt5");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter5Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt5");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter5NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "sp1txt5");
        }


        /// <summary>
        /// Labels and grid headers for cost-center slots 2 to 5 are set here from Arabic and
        /// English pairs, through TransStruct.SelectTrans with the "LanguageTranslation" key.
        /// </summary>
        private void LanguageTranslation()
        {
            sp1lblCostCenter2Num.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" }, "LanguageTranslation");
            sp1lblCostCenter2Name.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 name" }, "LanguageTranslation");
            sp1lblCostCenter3Num.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" }, "LanguageTranslation");
            sp1lblCostCenter3Name.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 name" }, "LanguageTranslation");
            sp1lblCostCenter4Num.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center 4" }, "LanguageTranslation");
            sp1lblCostCenter4Name.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 name" }, "LanguageTranslation");
            sp1lblCostCenter5Num.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" }, "LanguageTranslation");
            sp1lblCostCenter5Name.Content =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 name" }, "LanguageTranslation");



            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2Num")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة2", En = "Cost center2 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameA")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter2NameE")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة2", En = "Center2 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3Num")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة3", En = "Cost center3 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameA")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter3NameE")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة3", En = "Center3 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4Num")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة4", En = "Cost center4 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameA")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter4NameE")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة4", En = "Center4 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5Num")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "رقم مركز الكلفة5", En = "Cost center5 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameA")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" }, "LanguageTranslation");
            dg1.Columns[dg1.GetColIndexFromColName("dg1txtCostCenter5NameE")].Header =
                TransStruct.SelectTrans(new TransStruct() { Ar = "مركز الكلفة5", En = "Center5 No" }, "LanguageTranslation");
        }

        /// <summary>
        /// Recomputes both local amounts from the foreign ones after a rate change. Both sides are
        /// updated, but the LostFocus handlers keep one side at zero. The outer Nvl turns a missing
        /// result into 0.
        /// </summary>
        private void RatesChange()
        {
            // Example with rate 4: a foreign debit of 100 gives 25 local when dividing and 400
            // otherwise, and a foreign credit of 0 stays 0.
            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                sp1txtVchrdDebit.Text =
                   (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d)).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text =
                   (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) / ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtVchrdDebit.Text =
                   (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d)).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text =
                   (ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d) * ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d)).ToString(CommonValues.DigitFormat);

            }

        }
    }
}
