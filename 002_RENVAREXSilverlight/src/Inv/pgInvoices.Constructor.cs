#region
// RENVAREX.Silverlight.Inv.pgInvoices
#endregion

#region
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using SilverFlow.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.IO;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.InvInvoicesService;
using System.ServiceModel;
using System.ServiceModel.Description;
using Newtonsoft.Json;

#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

  #region  Declarations
        /// <summary>
        /// Starts as an empty string. This constructor neither reads nor writes it, so its first
        /// value comes from other members of the page.
        /// </summary>
        private string _InvNumReturnFromOld = "";
        /// <summary>
        /// Starts at 1 instead of 0. This constructor does not touch it, so any code that tests it
        /// sees 1 until something else in the page changes it.
        /// </summary>
        private int _ComChangeFlag = 1;
        /// <summary>
        /// Created with the page, so it already exists before the constructor passes it to every
        /// TextChangeFlag. It starts false, and the constructor never sets it, so the first edit in
        /// a watched box is the first thing that can change it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Starts as an empty string. The constructor leaves it alone, so it stays empty until
        /// other code in the page assigns it.
        /// </summary>
        private string _UserStateMainAccRef = "";
        /// <summary>
        /// Created empty with the page. Code can add to it or look up keys without first checking
        /// for null.
        /// </summary>
        private Dictionary<string, string> _DicQuery = new Dictionary<string, string>();
        /// <summary>
        /// Holds vHistoryFlag exactly as the caller passed it. The constructor stores it and does
        /// not branch on it.
        /// </summary>
        private int _HistoryFlag;
        /// <summary>
        /// Starts at 0. Wherever the branch selector replaces the cost center, the constructor sets
        /// it back to 0, so a page opened with Active_Branch_Sub_Num_Inv set to 1 always leaves the
        /// constructor with 0 here.
        /// </summary>
        private decimal _CostCenterId = 0;
        /// <summary>
        /// Keeps the default int value of 0. The constructor does not assign it.
        /// </summary>
        private int _StartInputHK;
        /// <summary>
        /// An int flag that starts at 0. The constructor does not change it.
        /// </summary>
        private int _DoNotSaveInvoice = 0;
        /// <summary>
        /// An int flag that starts at 0. The constructor does not change it.
        /// </summary>
        private int _DoNotCleanItmNumNameFlag = 0;

        /// <summary>
        /// Starts false. The constructor does not touch it.
        /// </summary>
        private bool _CashDebitMessageFlag = false;
        /// <summary>
        /// Created with the page, so it exists before the constructor calls TabOrder() once all
        /// visibility choices are made.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Holds the same dictionary reference the caller passed in, so it may be null. Every read
        /// in the constructor checks for null and for the key before indexing.
        /// </summary>
        private Dictionary<string, object> _DicInvOption;
        /// <summary>
        /// The layout branches compare this against VoucherTypes values next to the window type. A
        /// draft whose original type is Sale or OutwardInward therefore gets that type's layout
        /// even when the window type differs.
        /// </summary>
        private decimal _VchrTypeIdOriginal = -1;
        /// <summary>
        /// Nullable, but the constructor always leaves a value in it, either 0 or whatever Nvl
        /// returns for the ITM_ID_FROM_OTHER_SCREEN option.
        /// </summary>
        private decimal? _ItmIdFromOtherScreen = 0;
        /// <summary>
        /// Empty unless the options carry OnlyViewEditFlag. The constructor sets it but never
        /// branches on it.
        /// </summary>
        private string _OnlyViewEditFlag = "";
        /// <summary>
        /// Starts at 0. The constructor does not change it.
        /// </summary>
        private double _sp1ItmUnitPrice4 = 0;
        /// <summary>
        /// Starts at 0. The constructor does not change it.
        /// </summary>
        private double _sp1ItmDiscountPercent = 0;
        /// <summary>
        /// Keeps the default int value of 0. The constructor does not assign it.
        /// </summary>
        private int _sp1MessageEditValFlage;
        /// <summary>
        /// Nullable, but the constructor only ever stores 0 or 1 here. Only the presence of the
        /// option key decides which.
        /// </summary>
        private int? _OpenNewFromOtherScreenFlag = 0;
        /// <summary>
        /// Created with the page. The constructor neither attaches a Tick handler nor starts it.
        /// </summary>
        private DispatcherTimer myTimer = new DispatcherTimer();
        /// <summary>
        /// Created empty with the page, so other code can write results into it without a null
        /// check.
        /// </summary>
        private Dictionary<string, object> _DicReVal = new Dictionary<string, object>();
        /// <summary>
        /// Starts at 0. The constructor does not change it.
        /// </summary>
        private int _NotAllowLessThanMinimumPriceFlag = 0;
        /// <summary>
        /// Starts at 0. The constructor does not change it.
        /// </summary>
        private int _NotAllowGetMaxDiscountPercent = 0;
        /// <summary>
        /// Set only when the options carry the key named by RENVAREXMessages.VchrdIdReceipt.
        /// </summary>
        private decimal _VchrdIdReceipt;
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        /// <param name="vScreenName"></param>
        /// <param name="vVoucherTypes"></param>
        /// <param name="vInvId"></param>
        /// <param name="vDicInvOption"></param>
        /// <param name="vHistoryFlag"></param>
        public pgInvoices(string vScreenName, int vVoucherTypes, decimal vInvId, Dictionary<string, object> vDicInvOption, int vHistoryFlag)
        {
            #region
            // The options dictionary is optional and may be null. Every read below checks for null
            // and for the key before indexing, so an absent key falls back to a default rather
            // than throwing.
            _DicInvOption = vDicInvOption;

            // _VchrTypeIdOriginal stays at -1 when the key is absent. The later comparisons
            // against VoucherTypes values then fail, and only _VchrTypeWindowScreen decides the
            // layout. When the key is present, the draft label further down is shown as well.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("VCHR_TYPE_ID_ORIGINAL"))
            {
                // vDicInvOption and _DicInvOption are the same reference, so indexing the
                // parameter reads the dictionary that was just stored. Nvl gets decimal.Zero as
                // its fallback, so a null value gives 0. The draft marker below still appears,
                // because it checks only for the key.
                _VchrTypeIdOriginal = ToolsShare.Nvl(vDicInvOption["VCHR_TYPE_ID_ORIGINAL"], decimal.Zero);
            }

            // The value is reset to 0 before the optional read. Both a missing key and a null
            // value through Nvl end up as 0.
            _ItmIdFromOtherScreen = 0;
            // Same guard pattern as above: null dictionary first, then the key, then the indexer.
            // Skipping either check would throw when a caller opens the page without options or
            // without this key.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("ITM_ID_FROM_OTHER_SCREEN"))
            {
                // The Nvl result goes into a nullable decimal. With the decimal.Zero fallback, the
                // field holds 0 and not null when the option value is null.
                _ItmIdFromOtherScreen = ToolsShare.Nvl(vDicInvOption["ITM_ID_FROM_OTHER_SCREEN"], decimal.Zero);
            }
            // The flag is assigned on every construction, so its value depends only on the options
            // passed to this call.
            _OpenNewFromOtherScreenFlag = 0;
            // Only the presence of OPEN_NEW_FROM_OTHER_SCREEN counts. Its value is never read, so
            // even a null value sets the flag to 1.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("OPEN_NEW_FROM_OTHER_SCREEN"))
            {
                // For example, options {"OPEN_NEW_FROM_OTHER_SCREEN": null} and options
                // {"OPEN_NEW_FROM_OTHER_SCREEN": "x"} both give 1 here.
                _OpenNewFromOtherScreenFlag = 1;
            }

            // Reset before the optional read, so a missing key leaves the empty string.
            _OnlyViewEditFlag = "";
            // Both a missing key and a null value leave this as an empty string.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("OnlyViewEditFlag"))
            {
                // The fallback passed to Nvl is the empty string, matching the reset just above.
                _OnlyViewEditFlag = ToolsShare.Nvl(vDicInvOption["OnlyViewEditFlag"], "");
            }

            // Without this key _VchrdIdReceipt keeps the default of its decimal type, which is 0.
            if (_DicInvOption != null && _DicInvOption.ContainsKey(RENVAREXMessages.VchrdIdReceipt))
            {
                // The key is the RENVAREXMessages.VchrdIdReceipt constant and not a literal. A
                // caller that builds the options by hand must use the same constant, or the value
                // is silently ignored.
                _VchrdIdReceipt = ToolsShare.Nvl(vDicInvOption[RENVAREXMessages.VchrdIdReceipt], decimal.Zero);
            }

            // vInvId is stored unconditionally here. Further down it is also copied into
            // _InvIdPrime, but only when the prime invoice conditions hold.
            _InvIdFromDet = vInvId;
            // Navigation starts from 0 on every new page.
            _FirstNavigation = 0;
            // Stored as given, with no check on its value.
            _HistoryFlag = vHistoryFlag;
            // The balance item length is fixed at 7 for every window type.
            _LenBalanceItem = 7;

            // The running invoice total and the first line's cost both start at 0 before any line
            // is loaded.
            _InvTotal = 0;
            _sp1Cost = 0;
            // Two separate, empty quantity movement collections are created, so code that fills
            // either one can add items without a null check.
            _obsQuantityMovement = new ObservableCollection<Invoice_Quantity_Movement>();
            _obsQuantityMovement176 = new ObservableCollection<Invoice_Quantity_Movement>();

            // Empty on every new page. Values for bonus quantities are added later, keyed by
            // string.
            _dicCurrentQtyOnLostFocusBonusQuantity = new Dictionary<string, double>();

            // This collection always exists. Its temporary companion below exists only when the
            // housekeeper feature is on.
            _obsInvHousekeeper_Acc = new ObservableCollection<InvHousekeeper_Acc>();
            // The temporary housekeeper collection exists only when ActiveHousekeeperInInvoice is
            // 1. Otherwise it stays unassigned.
            if (RENVAREXCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
            {
                // With ActiveHousekeeperInInvoice set to 0, this field keeps whatever value it
                // had, which is null unless something else assigned it.
                _obsInvHousekeeper_AccTmp = new ObservableCollection<InvHousekeeper_Acc>();
            }

            // The current quantity, the budget difference and the invoiced change flag all start
            // at 0.
            _CurrentQuantity = 0;
            _DiffQuantityBudget = 0;
            _ChangInvoicedFlag = 0;

            // Created empty on every construction, so attachment numbers from an earlier page are
            // never carried over.
            _AttachedNo = new Dictionary<string, object>();

            // Stored before InitializeComponent, because every layout branch further down compares
            // against it. It is never changed again in the constructor.
            _VchrTypeWindowScreen = vVoucherTypes;

            // Every control access must come after InitializeComponent. The assignments above it
            // touch only plain fields.
            InitializeComponent();

            // Only Arabic and English set a draft caption. Any other language value leaves the
            // caption that InitializeComponent loaded.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The caption is chosen by _Lng as it stands at this point in the constructor.
                lblIsDraftFlag.Content = "مسودة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblIsDraftFlag.Content = "Draft";
            }


            // Both parts of the marker are collapsed first. A missing VCHR_TYPE_ID_ORIGINAL key
            // therefore leaves them hidden whatever the XAML state was.
            lblIsDraftFlag.Visibility = Visibility.Collapsed;
            brdIsDraftFlag.Visibility = Visibility.Collapsed;

            // The draft marker appears only when VCHR_TYPE_ID_ORIGINAL was passed in, and its
            // value does not matter. A page opened without options always hides the marker.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("VCHR_TYPE_ID_ORIGINAL"))
            {
                // The label and its border are always switched together, so the marker never shows
                // only one of them.
                lblIsDraftFlag.Visibility = Visibility.Visible;
                brdIsDraftFlag.Visibility = Visibility.Visible;
            }



            // -1 and an empty key mean no prime invoice. vInvId is taken as the prime id only when
            // all four conditions below hold.
            _InvIdPrime = -1;
            // The empty key is reset together with the -1 id, so a page where the conditions fail
            // never holds a stale prime key.
            _InvKeyPrime = "";
            // A prime invoice is tracked only for sale returns (including POS), debit notes and
            // credit notes. It also needs ActiveUploadToGovernmentServer_178_179 set to 1 and an
            // InvKeyPrime entry in the options. A null InvKeyPrime value becomes an empty key
            // while the id is still set.
            if ((_VchrTypeWindowScreen == VoucherTypes.SaleReturn || _VchrTypeWindowScreen == VoucherTypes.SaleReturnPOS ||
                _VchrTypeWindowScreen == VoucherTypes.NoticeOfTheDebit || _VchrTypeWindowScreen == VoucherTypes.NoticeOfTheCredit)
                && RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1 && vDicInvOption != null && vDicInvOption.ContainsKey("InvKeyPrime"))
            {
                // For example, a SaleReturn window with the setting at 1, vInvId 25 and options
                // {"InvKeyPrime": "K"} gives _InvIdPrime 25 and _InvKeyPrime "K". A Sale window
                // with the same arguments keeps -1 and "".
                _InvIdPrime = vInvId;
                _InvKeyPrime = ToolsShare.Nvl(vDicInvOption["InvKeyPrime"], "");
            }
            #endregion

            // Called after InitializeComponent and before the default visibility block. Anything
            // the defaults or the voucher-type branches set later on the same controls replaces
            // what this call sets.
            HideOrigenal();


            // From here to the image loading, controls and grid columns are put into their default
            // state, mostly collapsed. The voucher-type branches further down only switch on what
            // each type needs. Moving this block after those branches would hide their choices
            // again.
            ckbSaveSalePrice.Visibility = Visibility.Collapsed;

            // The employee fields are reopened only for Outward and Inward windows, and only when
            // AddEmployeeInOut_Ward is 1.
            lblEmpNum.Visibility = Visibility.Collapsed;
            txtEmpNum.Visibility = Visibility.Collapsed;
            txtEmpName.Visibility = Visibility.Collapsed;

            // Two labels share the single txtInvDownpayment box. lblInvDownpayment is used by sale
            // windows and the viewer under ActiveInvDownpayment. lblInvDownpayment2 is used by
            // Outward under ActiveInvCridetAmount.
            lblInvDownpayment2.Visibility = Visibility.Collapsed;
            lblInvDownpayment.Visibility = Visibility.Collapsed;
            txtInvDownpayment.Visibility = Visibility.Collapsed;


            // The generic store caption is the default. Only a transfer without per-line stores
            // relabels it as the from-store.
            lblStorId.Content = RENVAREXMessages.Store;

            // The second header store is reopened only for a transfer that does not keep a store
            // per line.
            lblStorId2.Visibility = Visibility.Collapsed;
            cmbStorId2.Visibility = Visibility.Collapsed;

            // These four buttons start hidden, and no branch of this constructor shows them again.
            btnInvoiceReturn.Visibility = Visibility.Collapsed;
            btnNoticeOfTheDebit.Visibility = Visibility.Collapsed;
            btnNoticeOfTheCredit.Visibility = Visibility.Collapsed;
            btnNoticeDebitCreditList.Visibility = Visibility.Collapsed;

            // When Invoice_Footer_Note is not 0, the two footer note buttons keep their XAML
            // visibility instead of being forced visible.
            if (RENVAREXCommonDic.SpecialSetting["Invoice_Footer_Note"] == 0)
            {
                btnInvFooterNote1.Visibility = Visibility.Collapsed;
                btnInvFooterNote2.Visibility = Visibility.Collapsed;
            }

            // The salesman selector starts hidden. Most voucher-type branches reopen it, some only
            // under a setting such as AppearSalesManInPurchase.
            lblSalesManId.Visibility = Visibility.Collapsed;
            cmbSalesManId.Visibility = Visibility.Collapsed;

            // The branch selector starts hidden and is reopened wherever Active_Branch_Sub_Num_Inv
            // is 1.
            lblBrnchId.Visibility = Visibility.Collapsed;
            cmbBrnchId.Visibility = Visibility.Collapsed;

            // Reopened only on the stock count window, OutCurentStor.
            btnInvInOutEdit.Visibility = Visibility.Collapsed;

            // Like the edit button above, this is reopened only for OutCurentStor.
            btnGetCurrentQuantity.Visibility = Visibility.Collapsed;

            // The cost center group has four parts, which are always switched together so the
            // number, name and search never show apart.
            lblCostCenterNum.Visibility = Visibility.Collapsed;
            txtCostCenterNum.Visibility = Visibility.Collapsed;
            txtCostCenterName.Visibility = Visibility.Collapsed;
            btnSearchCostCenterName.Visibility = Visibility.Collapsed;
            // The cost center fields are shown first and then hidden again by the branch setting
            // just below. When both settings are 1, the branch selector wins and the cost center
            // is forced to 0.
            if (RENVAREXCommonDic.SpecialSetting["ActiveCostCenterInInvoices"] == 1)
            {
                // Cost center inputs become visible only through this setting. The branch setting
                // checked next can still hide them again.
                lblCostCenterNum.Visibility = Visibility.Visible;
                txtCostCenterNum.Visibility = Visibility.Visible;
                txtCostCenterName.Visibility = Visibility.Visible;
                btnSearchCostCenterName.Visibility = Visibility.Visible;
            }
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                // Example: with ActiveCostCenterInInvoices at 1 and Active_Branch_Sub_Num_Inv at
                // 1, this block shows the branch, hides the cost center again and sets
                // _CostCenterId to 0.
                lblBrnchId.Visibility = Visibility.Visible;
                cmbBrnchId.Visibility = Visibility.Visible;

                // The cost center is reset whenever the branch selector replaces it, so no earlier
                // cost center value is carried along with a branch.
                _CostCenterId = 0;

                lblCostCenterNum.Visibility = Visibility.Collapsed;
                txtCostCenterNum.Visibility = Visibility.Collapsed;
                txtCostCenterName.Visibility = Visibility.Collapsed;
                btnSearchCostCenterName.Visibility = Visibility.Collapsed;
            }



            // The date range filter starts hidden and is reopened only for OrderOfferToZero and
            // ViewInvoices. The note windows hide it again explicitly.
            lblInvDateFrom.Visibility = Visibility.Collapsed;
            dtpInvDateFrom.Visibility = Visibility.Collapsed;
            lblInvDateTo.Visibility = Visibility.Collapsed;
            dtpInvDateTo.Visibility = Visibility.Collapsed;




            // Each temporary value has a panel, an edit box and a grid column, and all three are
            // switched together. These temporary columns are reopened only for debit and credit
            // notes, where they replace the normal discount columns.
            sp1spInvdPriceAllTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdPriceAllTemp.Visibility = Visibility.Collapsed;
            // Grid columns are found by the name string. A column renamed in XAML without changing
            // these strings would look up the wrong index or fail.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAllTemp")].Visibility = Visibility.Collapsed;


            sp1spInvdTotalTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdTotalTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalTemp")].Visibility = Visibility.Collapsed;

            sp1spInvdFPriceAllTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdFPriceAllTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFPriceAllTemp")].Visibility = Visibility.Collapsed;

            sp1spInvdFTotalTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdFTotalTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalTemp")].Visibility = Visibility.Collapsed;


            sp1spInvdDiscountPercentSubTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdDiscountPercentSubTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp")].Visibility = Visibility.Collapsed;


            sp1spInvdDiscountSubOneTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdDiscountSubOneTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubOneTemp")].Visibility = Visibility.Collapsed;


            sp1spInvdDiscountSubTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdDiscountSubTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubTemp")].Visibility = Visibility.Collapsed;


            sp1spInvdQuantityTemp.Visibility = Visibility.Collapsed;
            sp1txtInvdQuantityTemp.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantityTemp")].Visibility = Visibility.Collapsed;


            // The salesman price and discount percent are reopened for Sale windows and sale
            // drafts, and for the non-POS sale return, when
            // ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice is 1.
            sp1spInvdSalesmanPrice.Visibility = Visibility.Collapsed;
            sp1txtInvdSalesmanPrice.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanPrice")].Visibility = Visibility.Collapsed;

            sp1spInvdSalesmanDiscountPercent.Visibility = Visibility.Collapsed;
            sp1txtInvdSalesmanDiscountPercent.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent")].Visibility = Visibility.Collapsed;

            // Reopened only for SaleOrderReservation.
            ckbInvInvoicedFlag.Visibility = Visibility.Collapsed;

            // The invoiced voucher number and the per-line cancel button are reopened together,
            // for sale windows with ActiveSaleOrderReservedInSales set to 1.
            sp1spInvdInvoicedVchrNum.Visibility = Visibility.Collapsed;
            sp1txtInvdInvoicedVchrNum.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdInvoicedVchrNum")].Visibility = Visibility.Collapsed;

            sp1spInvdInvoicedCancel.Visibility = Visibility.Collapsed;
            sp1btnInvdInvoicedCancel.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdInvoicedCancel")].Visibility = Visibility.Collapsed;

            // The additional amount percent is reopened for sales and non-POS sale returns under
            // ActiveAdditionalAmountInInvoice52, and for purchases under
            // ActiveAdditionalAmountInInvoice55.
            sp1spInvdAddAmntPercent.Visibility = Visibility.Collapsed;
            sp1txtInvdAddAmntPercent.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdAddAmntPercent")].Visibility = Visibility.Collapsed;

            // The additional amount selector column starts hidden. No branch of this constructor
            // reopens it.
            sp1spInvAddAmntId.Visibility = Visibility.Collapsed;
            sp1cmbInvAddAmntId.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvAddAmntId")].Visibility = Visibility.Collapsed;

            sp1spInvdTotalAddAmount.Visibility = Visibility.Collapsed;
            sp1txtInvdTotalAddAmount.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalAddAmount")].Visibility = Visibility.Collapsed;


            sp1spInvdFTotalAddAmount.Visibility = Visibility.Collapsed;
            sp1txtInvdFTotalAddAmount.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalAddAmount")].Visibility = Visibility.Collapsed;

            // The per-line account numbers and names are reopened only for Offer167.
            sp1spAccNumD.Visibility = Visibility.Collapsed;
            sp1lblAccNumD.Visibility = Visibility.Collapsed;
            sp1txtAccNumD.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumD")].Visibility = Visibility.Collapsed;

            sp1spAccNumD2.Visibility = Visibility.Collapsed;
            sp1lblAccNumD2.Visibility = Visibility.Collapsed;
            sp1txtAccNumD2.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumD2")].Visibility = Visibility.Collapsed;

            // Each account name has an Arabic column and an English column. Both start hidden, so
            // Offer167 can later show just the one for the current language.
            sp1spAccNameD.Visibility = Visibility.Collapsed;
            sp1lblAccNameD.Visibility = Visibility.Collapsed;
            sp1txtAccNameD.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameDA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameDE")].Visibility = Visibility.Collapsed;



            sp1spAccNameD2.Visibility = Visibility.Collapsed;
            sp1lblAccNameD2.Visibility = Visibility.Collapsed;
            sp1txtAccNameD2.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameD2A")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameD2E")].Visibility = Visibility.Collapsed;

            // The first sub discount in local and foreign currency starts hidden. The note windows
            // collapse it again along with the other discount columns.
            sp1spInvdDiscountSubOne.Visibility = Visibility.Collapsed;
            sp1txtInvdDiscountSubOne.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubOne")].Visibility = Visibility.Collapsed;
            sp1spInvdFDiscountSubOne.Visibility = Visibility.Collapsed;
            sp1txtInvdFDiscountSubOne.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFDiscountSubOne")].Visibility = Visibility.Collapsed;

            // The per-line destination store is used only by a transfer that keeps stores per
            // line. The design, detail and joined cost columns start hidden and are reopened under
            // their own settings.
            sp1spStorIdDetails2.Visibility = Visibility.Collapsed;
            sp1lblStorIdDetails2.Visibility = Visibility.Collapsed;
            sp1cmbStorIdDetails2.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails2")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvDesignDGHeader")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDetDGHeader")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdJoinInvCost")].Visibility = Visibility.Collapsed;

            // The custom value column starts hidden. No branch of this constructor reopens it.
            sp1spInvdCustomeValue.Visibility = Visibility.Collapsed;
            sp1lblInvdCustomeValue.Visibility = Visibility.Collapsed;
            sp1txtInvdCustomeValue.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomeValue")].Visibility = Visibility.Collapsed;



            // The cost edit group is reopened for Purchase and OpnngBalnc, together with its
            // percent, total and foreign currency companions.
            sp1spInvdCostEdit.Visibility = Visibility.Collapsed;
            sp1lblInvdCostEdit.Visibility = Visibility.Collapsed;
            sp1txtInvdCostEdit.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEdit")].Visibility = Visibility.Collapsed;


            sp1spInvdCostEditPercent.Visibility = Visibility.Collapsed;
            sp1lblInvdCostEditPercent.Visibility = Visibility.Collapsed;
            sp1txtInvdCostEditPercent.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditPercent")].Visibility = Visibility.Collapsed;


            sp1spInvdCostEditTotal.Visibility = Visibility.Collapsed;
            sp1lblInvdCostEditTotal.Visibility = Visibility.Collapsed;
            sp1txtInvdCostEditTotal.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditTotal")].Visibility = Visibility.Collapsed;



            // The customs price in both currencies is reopened only for Purchase and OpnngBalnc,
            // and only when ActiveCustomsPrice is 1.
            sp1spInvdCustomsPrice.Visibility = Visibility.Collapsed;
            sp1lblInvdCustomsPrice.Visibility = Visibility.Collapsed;
            sp1txtInvdCustomsPrice.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomsPrice")].Visibility = Visibility.Collapsed;

            sp1spInvdFCustomsPrice.Visibility = Visibility.Collapsed;
            sp1lblInvdFCustomsPrice.Visibility = Visibility.Collapsed;
            sp1txtInvdFCustomsPrice.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCustomsPrice")].Visibility = Visibility.Collapsed;

            // The commission expenses in both currencies are reopened for sale windows and
            // purchases when ActiveBourse is 1. The same setting also adds ActiveBourse to the
            // FillComboes options.
            sp1spInvdCmsnExpnss.Visibility = Visibility.Collapsed;
            sp1lblInvdCmsnExpnss.Visibility = Visibility.Collapsed;
            sp1txtInvdCmsnExpnss.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCmsnExpnss")].Visibility = Visibility.Collapsed;

            sp1spInvdFCmsnExpnss.Visibility = Visibility.Collapsed;
            sp1lblInvdFCmsnExpnss.Visibility = Visibility.Collapsed;
            sp1txtInvdFCmsnExpnss.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCmsnExpnss")].Visibility = Visibility.Collapsed;

            sp1spInvdFCostEdit.Visibility = Visibility.Collapsed;
            sp1lblInvdFCostEdit.Visibility = Visibility.Collapsed;
            sp1txtInvdFCostEdit.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEdit")].Visibility = Visibility.Collapsed;


            sp1spInvdFCostEditTotal.Visibility = Visibility.Collapsed;
            sp1lblInvdFCostEditTotal.Visibility = Visibility.Collapsed;
            sp1txtInvdFCostEditTotal.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEditTotal")].Visibility = Visibility.Collapsed;

            // The current quantity is reopened for OutCurentStor and OrderOffer. The current
            // bonus, price and total below it are reopened only for OrderOffer.
            sp1spInvdQuantityCurnt.Visibility = Visibility.Collapsed;
            sp1lblInvdQuantityCurnt.Visibility = Visibility.Collapsed;
            sp1txtInvdQuantityCurnt.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantityCurnt")].Visibility = Visibility.Collapsed;


            sp1spInvdBonusCurnt.Visibility = Visibility.Collapsed;
            sp1lblInvdBonusCurnt.Visibility = Visibility.Collapsed;
            sp1txtInvdBonusCurnt.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdBonusCurnt")].Visibility = Visibility.Collapsed;


            sp1spInvdPriceCurnt.Visibility = Visibility.Collapsed;
            sp1lblInvdPriceCurnt.Visibility = Visibility.Collapsed;
            sp1txtInvdPriceCurnt.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceCurnt")].Visibility = Visibility.Collapsed;


            sp1spInvdPriceAllCurnt.Visibility = Visibility.Collapsed;
            sp1lblInvdPriceAllCurnt.Visibility = Visibility.Collapsed;
            sp1txtInvdPriceAllCurnt.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAllCurnt")].Visibility = Visibility.Collapsed;

            // The dimension fields are hidden only when both dimension settings are 0. If either
            // one is 1, they stay visible and the quantity box is disabled instead, so the user
            // cannot type a quantity directly.
            if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 0 && RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 0)
            {
                // The dimension inputs stay visible only while one of the two settings is 1, and
                // the TextChangeFlag registration near the end tracks them under the same pair of
                // settings.
                sp1spInvdLength.Visibility = Visibility.Collapsed;
                sp1lblInvdLength.Visibility = Visibility.Collapsed;
                sp1txtInvdLength.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdLength")].Visibility = Visibility.Collapsed;


                sp1spInvdWidth.Visibility = Visibility.Collapsed;
                sp1lblInvdWidth.Visibility = Visibility.Collapsed;
                sp1txtInvdWidth.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdWidth")].Visibility = Visibility.Collapsed;


                sp1spInvdHeight.Visibility = Visibility.Collapsed;
                sp1lblInvdHeight.Visibility = Visibility.Collapsed;
                sp1txtInvdHeight.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdHeight")].Visibility = Visibility.Collapsed;


                sp1spInvdNumber.Visibility = Visibility.Collapsed;
                sp1lblInvdNumber.Visibility = Visibility.Collapsed;
                sp1txtInvdNumber.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdNumber")].Visibility = Visibility.Collapsed;
            }
            else
            {
                sp1txtInvdQuantity.IsEnabled = false;
            }


            // A store per line is used when Appear_Store is 1. It is also used when
            // AppearStoreJustInSalesInvoice52 is 1 and the window or its original type is Sale.
            // OutCurentStor never takes this path. In that case the header store picker is hidden
            // and the per-line store search and combo are shown. Otherwise the header store is
            // shown and the per-line store is hidden.
            if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                && (_VchrTypeWindowScreen == VoucherTypes.Sale || _VchrTypeIdOriginal == VoucherTypes.Sale))) && _VchrTypeWindowScreen != VoucherTypes.OutCurentStor)
            {
                // Example: Appear_Store 0, AppearStoreJustInSalesInvoice52 1 and a Sale window
                // give a per-line store. The same settings on a Purchase window keep the header
                // store.
                lblStorId.Visibility = Visibility.Collapsed;
                cmbStorId.Visibility = Visibility.Collapsed;




                // The per-line store search has a panel, a label and a grid header column, shown
                // here together.
                sp1spStorIdDetailsSearch.Visibility = Visibility.Visible;
                sp1lblStorIdDetailsSearch.Visibility = Visibility.Visible;
                sp1spStorIdDetailsSearch.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Visible;


                // The per-line store combo is shown in the editor panel and in the grid, together
                // with its label.
                sp1spStorIdDetails.Visibility = Visibility.Visible;
                sp1lblStorIdDetails.Visibility = Visibility.Visible;
                sp1cmbStorIdDetails.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Visible;
            }
            else
            {
                // The header store is forced visible here, so the per-line store is never shown
                // alongside it by this block.
                lblStorId.Visibility = Visibility.Visible;
                cmbStorId.Visibility = Visibility.Visible;



                // This is the default for every type that does not keep a store per line. Later
                // branches such as offers and POS hide the per-line parts again on their own.
                sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Collapsed;


                sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetails.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Collapsed;
            }



            // The original item number starts hidden and is reopened further down only when
            // Appear_Org_Item_Num is 1.
            sp1spItmNumOrginal.Visibility = Visibility.Collapsed;
            sp1lblItmNumOrginal.Visibility = Visibility.Collapsed;
            sp1txtItmNumOrginal.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNumOrginal")].Visibility = Visibility.Collapsed;





            // The custom percent is reopened only for Purchase and OpnngBalnc.
            sp1spInvdCustomePercent.Visibility = Visibility.Collapsed;
            sp1lblInvdCustomePercent.Visibility = Visibility.Collapsed;
            sp1txtInvdCustomePercent.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomePercent")].Visibility = Visibility.Collapsed;

            // The export flag is reopened for sale windows and the invoice viewer when
            // Appear_Foreign_Sale is 1.
            ckbInvIsExportInvFlag.Visibility = Visibility.Collapsed;

            // One order number field serves several types. Purchase and purchase return caption it
            // as the purchase number, and sale returns caption it as the sale number.
            lblInvPurchasesOrderNum.Visibility = Visibility.Collapsed;
            txtInvPurchasesOrderNum.Visibility = Visibility.Collapsed;

            // The card and delivery amounts start hidden. No branch of this constructor reopens
            // them.
            lblInvVisaAmount.Visibility = Visibility.Collapsed;
            lblInvMasterAmount.Visibility = Visibility.Collapsed;
            lblInvDeliveryAmount.Visibility = Visibility.Collapsed;
            txtInvVisaAmount.Visibility = Visibility.Collapsed;
            txtInvMasterAmount.Visibility = Visibility.Collapsed;
            txtInvDeliveryAmount.Visibility = Visibility.Collapsed;


            // The three note add buttons and the three note search buttons are hidden both in the
            // editor panel and in the grid.
            sp1spInvdNoteAdd.Visibility = Visibility.Collapsed;
            sp1spInvdNoteAdd2.Visibility = Visibility.Collapsed;
            sp1spInvdNoteAdd3.Visibility = Visibility.Collapsed;


            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteAdd")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteAdd2")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteAdd3")].Visibility = Visibility.Collapsed;


            sp1spInvdNoteSearch.Visibility = Visibility.Collapsed;
            sp1spInvdNoteSearch2.Visibility = Visibility.Collapsed;
            sp1spInvdNoteSearch3.Visibility = Visibility.Collapsed;


            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteSearch")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteSearch2")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteSearch3")].Visibility = Visibility.Collapsed;

            // The re-serial button is reopened with the order column, for the Sale window and the
            // offer window, when ShowOrderFieldsInInvoiceAndOffer is 1.
            btnReSerial.Visibility = Visibility.Collapsed;

            // The order number and order description columns, and the header and summation
            // checkboxes, are reopened only for the Sale and offer windows under their own
            // settings.
            sp1spInvdOrder.Visibility = Visibility.Collapsed;
            sp1txtInvdOrder.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdOrder")].Visibility = Visibility.Collapsed;

            sp1spInvdOrderDesc.Visibility = Visibility.Collapsed;
            sp1txtInvdOrderDesc.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdOrderDesc")].Visibility = Visibility.Collapsed;

            sp1spInvdAsHeader.Visibility = Visibility.Collapsed;
            sp1ckbInvdAsHeader.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbInvdAsHeader")].Visibility = Visibility.Collapsed;

            sp1spInvdAsSummation.Visibility = Visibility.Collapsed;
            sp1ckbInvdAsSummation.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbInvdAsSummation")].Visibility = Visibility.Collapsed;


            // The note add and search buttons start collapsed above, and are reopened here for
            // every voucher type when ActiveDgNoteSearchInInvoice is 1.
            if (RENVAREXCommonDic.SpecialSetting["ActiveDgNoteSearchInInvoice"] == 1)
            {

                // Both the editor panels and the grid columns are reopened, so the note buttons
                // appear in both places.
                sp1spInvdNoteAdd.Visibility = Visibility.Visible;
                sp1spInvdNoteAdd2.Visibility = Visibility.Visible;
                sp1spInvdNoteAdd3.Visibility = Visibility.Visible;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteAdd")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteAdd2")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteAdd3")].Visibility = Visibility.Visible;


                sp1spInvdNoteSearch.Visibility = Visibility.Visible;
                sp1spInvdNoteSearch2.Visibility = Visibility.Visible;
                sp1spInvdNoteSearch3.Visibility = Visibility.Visible;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteSearch")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteSearch2")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdNoteSearch3")].Visibility = Visibility.Visible;

            }

            // btnGetDg is reopened for both kinds of return. btnSearchInvReturnFrom is reopened
            // only for sale returns.
            btnGetDg.Visibility = Visibility.Collapsed;
            btnSearchInvReturnFrom.Visibility = Visibility.Collapsed;


            // Several types reopen the delivery date. Purchase, opening balance and sale returns
            // also relabel it as the goods arrival date.
            lblInvDlvrDate.Visibility = Visibility.Collapsed;
            dtpInvDlvrDate.Visibility = Visibility.Collapsed;

            // The payback date is reopened under Active_Payback_Date for sales, purchases and
            // opening balances only.
            lblInvPaybackDate.Visibility = Visibility.Collapsed;
            dtpInvPaybackDate.Visibility = Visibility.Collapsed;

            // The delivery time box follows the delivery date only on sales with
            // ActiveDeliveryDateInSales, on order windows, on SaleOrderReservation and on the
            // viewer.
            txtInvDlvrTime.Visibility = Visibility.Collapsed;

            // The drivers selector is reopened for sales and Outward when ActiveInvDrivers is 1.
            lblInvDrivers.Visibility = Visibility.Collapsed;
            cmbInvDrivers.Visibility = Visibility.Collapsed;

            // With expiration dates active, the Excel load checkbox stays available only for
            // purchase and inward windows.
            if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 && _VchrTypeWindowScreen != VoucherTypes.Purchase
                && _VchrTypeWindowScreen != VoucherTypes.Inward)
            {
                // With Active_Expiration_Date at 0, the Excel checkbox keeps its XAML state on
                // every window type.
                ckbLoadFromExcel.Visibility = Visibility.Collapsed;
            }

            // The date and voucher filters for fetching invoices start empty on every new page.
            _InvGetFromVchrDate = "";
            // Both date bounds and the voucher id are strings, and they start empty instead of
            // null.
            _InvGetVchrId = "";
            _InvGetToVchrDate = "";

            // -1 means no line in the grid is selected yet.
            _sp1RowIndex = -1;
            // The store reference of the selected line starts at 0 along with the row index.
            _sp1InvStorRefId = 0;

            // Both fetch captions start empty. The visibility of lblGetInv is decided separately,
            // per voucher type.
            lblGetInv.Content = "";
            lblGetInv2.Content = "";


            // The images are loaded once from resources in this assembly. A renamed image file
            // breaks these pack URIs.
            _imgPrintVchr = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            // All five images use the same component path form with RelativeOrAbsolute. They are
            // built once per page and kept in fields.
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgEmail = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/SentEmail.png", UriKind.RelativeOrAbsolute));
            _imgBarcode = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/BarcodePrint.png", UriKind.RelativeOrAbsolute));


            // When Active_Expiration_Date is 0, the expiry date and the P-number inputs and their
            // grid columns stay hidden for every voucher type.
            if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 0)
            {


                // With Active_Expiration_Date at 0, the expiry date, the P number and the out
                // quantity panel all stay hidden. Only the first two also have grid columns to
                // hide.
                sp1spInvdExpDate.Visibility = Visibility.Collapsed;

                sp1dtpInvdExpDate.Visibility = Visibility.Collapsed;
                sp1spInvdPNum.Visibility = Visibility.Collapsed;
                sp1txtInvdPNum.Visibility = Visibility.Collapsed;

                sp1spInvdOutQ.Visibility = Visibility.Collapsed;



                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpInvdExpDate")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPNum")].Visibility = Visibility.Collapsed;
            }

            // The original item number is reopened after the default collapse earlier, based on a
            // single company setting.
            if (RENVAREXCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
            {
                // Shows the panel, label, box and grid column that the default block collapsed.
                sp1spItmNumOrginal.Visibility = Visibility.Visible;
                sp1lblItmNumOrginal.Visibility = Visibility.Visible;
                sp1txtItmNumOrginal.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNumOrginal")].Visibility = Visibility.Visible;
            }


            // ckbGetRevenue is also hidden by inward, transfer, stock count and offer branches,
            // whatever Active_Communication is.
            if (RENVAREXCommonDic.SpecialSetting["Active_Communication"] == 0)
            {
                ckbGetRevenue.Visibility = Visibility.Collapsed;
            }


            // These two objects hold the values before rounding. They are created empty so that
            // later code can assign to their members without a null check.
            _OneNotRoundedInvoicesDItems = new InvoicesD_Items();
            // These objects are not bound to any control here. They only hold values for later
            // calculations.
            _OneNotRoundedInvoiceAcc = new Invoice_Acc();



            // From here on _Lng and _ScreenPerm come from CommonValues and the constructor
            // argument.
            _Lng = CommonValues.Lng;
            // _ScreenPerm is the screen name passed in. It is given to LangPermSetting below and
            // also decides the original type sent with FillComboes for InvoicePos.
            _ScreenPerm = vScreenName;

            // Exactly one language column of each pair stays visible. A language other than Arabic
            // or English changes neither column, and both keep their XAML state.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic switches the whole layout root to right-to-left, so every child control
                // flips with it.
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;



                // dg4 gets the same Arabic and English column rule as dg1. This happens even when
                // the housekeeper feature is off and dg4 is not registered below.
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtVchrTypeNameA")].Visibility = Visibility.Visible;
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtVchrTypeNameE")].Visibility = Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;



                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtVchrTypeNameA")].Visibility = Visibility.Collapsed;
                dg4.Columns[Tools.GetColIndexFromColName(dg4, "dg4txtVchrTypeNameE")].Visibility = Visibility.Visible;


            }

            // The language and permission helper sees dg1 and dg2 always. It sees dg3 and dg4 only
            // when the housekeeper feature is on, so permissions on those grids apply only then.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The empty string is passed as the second argument for every grid.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            if (RENVAREXCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
            {
                // dg3 and dg4 are registered only when the housekeeper setting is on. This is the
                // same setting that creates the temporary housekeeper collection and reopens tabs
                // 3 and 4.
                _LangPermSetting.AddDG(dg3, "");
                _LangPermSetting.AddDG(dg4, "");
            }




            /*s_2015-02-28*/
            btnScreenSetting.Visibility = Visibility.Collapsed;
            // Screen setting offers two choices, current and original, and starts with the current
            // one selected at index 0.
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            // The click handlers are attached once here, in the constructor, so they are not
            // attached a second time.
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // The two entries are added in a fixed order. CurrentSetting is index 0 and
            // OriginalSetting is index 1, and code that reads SelectedIndex relies on that order.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            // Index 0 selects CurrentSetting, the first item added above.
            cmbScreenSetting.SelectedIndex = 0;
            /*e_2015-02-28*/
            LayoutRoot.Opacity = 0; /*s_2015-07-09*/

            // The layout root was just made fully transparent. Nothing in this constructor
            // restores its opacity. The dg3 and dg2 language columns are set whether or not the
            // housekeeper grids were registered.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameA")].Visibility = Visibility.Visible;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameE")].Visibility = Visibility.Collapsed;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenterNameA")].Visibility = Visibility.Visible;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenterNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameA")].Visibility = Visibility.Collapsed;
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameE")].Visibility = Visibility.Visible;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenterNameE")].Visibility = Visibility.Visible;

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenterNameA")].Visibility = Visibility.Collapsed;
            }
            // The fetch button and its caption start hidden. Sale, purchase, opening balance,
            // Outward, inward, transfer, stock count, offer and OrderOffer branches reopen them.
            btnGetInv.Visibility = Visibility.Collapsed;
            lblGetInv.Visibility = Visibility.Collapsed;



            // The second note is reopened for sale windows, Outward and the viewer. The sale price
            // column and its editor are reopened only for Purchase with ActiveSalePriceInPurchase.
            txtInvNote2.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalePrice")].Visibility = Visibility.Collapsed;
            sp1spInvdSalePrice.Visibility = Visibility.Collapsed;
            sp1txtInvdSalePrice.Visibility = Visibility.Collapsed;


            // Purchase expenses are reopened only for Purchase, when AddExpensesFieldOnInv is 1.
            lblInvPurchasExp.Visibility = Visibility.Collapsed;
            txtInvPurchasExp.Visibility = Visibility.Collapsed;

            // Reopened only for offerTemporary.
            ckbInvToAndroidFlag.Visibility = Visibility.Collapsed;

            // These were already collapsed in the defaults. Here they are hidden again just before
            // the type branches.
            btnNoticeOfTheDebit.Visibility = Visibility.Collapsed;
            btnNoticeOfTheCredit.Visibility = Visibility.Collapsed;

            // The sale branch covers the Sale window and SalePOS, and also any window whose
            // original type is Sale. A draft opened with original type Sale therefore gets the
            // sale layout, even when the window type is something else.
            if (_VchrTypeWindowScreen == VoucherTypes.Sale || _VchrTypeIdOriginal == VoucherTypes.Sale || _VchrTypeWindowScreen == VoucherTypes.SalePOS)
            {

                // Only this setting reopens the export flag for sale windows. The viewer uses the
                // same rule.
                if (RENVAREXCommonDic.SpecialSetting["Appear_Foreign_Sale"] == 1)
                {
                    ckbInvIsExportInvFlag.Visibility = Visibility.Visible;
                }


                // Only the primary downpayment label is used for sales. The second label belongs
                // to Outward.
                if (RENVAREXCommonDic.SpecialSetting["ActiveInvDownpayment"] == 1)
                {
                    lblInvDownpayment.Visibility = Visibility.Visible;
                    txtInvDownpayment.Visibility = Visibility.Visible;
                }


                // Sale windows never show the offer flag.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;


                // Tab 2 is hidden for all sale windows, including POS and sale drafts.
                tabItem2.Visibility = Visibility.Collapsed;

                // This caption is set here for every sale case. The POS branch below then replaces
                // it with the POS caption.
                lblFrmName.Content = RENVAREXMessages.InvSale;



                // The order, header and summation columns follow only the real Sale window.
                // Drivers, the cash phone number, reservations and additional amounts also apply
                // to drafts whose original type is Sale.
                if (_VchrTypeWindowScreen == VoucherTypes.Sale || _VchrTypeIdOriginal == VoucherTypes.Sale)
                {
                    // A sale draft whose window type is something else enters the outer block but
                    // skips the order columns. For example, window Inward with original type Sale
                    // shows drivers but not the order column.
                    if (_VchrTypeWindowScreen == VoucherTypes.Sale)
                    {
                        // The re-serial button and the order column appear together, so the order
                        // can be renumbered wherever it is shown.
                        if (RENVAREXCommonDic.SpecialSetting["ShowOrderFieldsInInvoiceAndOffer"] == 1)
                        {
                            btnReSerial.Visibility = Visibility.Visible;

                            sp1spInvdOrder.Visibility = Visibility.Visible;
                            sp1txtInvdOrder.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdOrder")].Visibility = Visibility.Visible;
                        }

                        // The order description column is shown together with the as-header
                        // checkbox, both in the editor and in the grid.
                        if (RENVAREXCommonDic.SpecialSetting["ShowHeaderCheckboxInvoiceAndOffer"] == 1)
                        {
                            sp1spInvdOrderDesc.Visibility = Visibility.Visible;
                            sp1txtInvdOrderDesc.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdOrderDesc")].Visibility = Visibility.Visible;


                            sp1spInvdAsHeader.Visibility = Visibility.Visible;
                            sp1ckbInvdAsHeader.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbInvdAsHeader")].Visibility = Visibility.Visible;


                        }
                        // The summation checkbox has its own setting, independent of the header
                        // checkbox.
                        if (RENVAREXCommonDic.SpecialSetting["ShowSummationCheckboxInvoiceAndOffer"] == 1)
                        {

                            sp1spInvdAsSummation.Visibility = Visibility.Visible;
                            sp1ckbInvdAsSummation.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbInvdAsSummation")].Visibility = Visibility.Visible;


                        }
                    }




                    // Drivers show for the Sale window and sale drafts. Outward checks the same
                    // setting separately.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveInvDrivers"] == 1)
                    {
                        lblInvDrivers.Visibility = Visibility.Visible;
                        cmbInvDrivers.Visibility = Visibility.Visible;
                    }

                    // The cash phone controls are never collapsed by the defaults here, so with
                    // the setting at 0 they keep their XAML state.
                    if (RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"] == 1)
                    {
                        lblInvCashPhon.Visibility = Visibility.Visible;
                        txtInvCashPhon.Visibility = Visibility.Visible;
                    }

                    // A sale can show which reserved order each line was invoiced from, and offers
                    // a per-line cancel button, when sale order reservations are active.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1)
                    {
                        // Both columns, the reserved order number and the cancel button, are shown
                        // together with their editor panels.
                        sp1spInvdInvoicedVchrNum.Visibility = Visibility.Visible;
                        sp1txtInvdInvoicedVchrNum.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdInvoicedVchrNum")].Visibility = Visibility.Visible;

                        sp1spInvdInvoicedCancel.Visibility = Visibility.Visible;
                        sp1btnInvdInvoicedCancel.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvdInvoicedCancel")].Visibility = Visibility.Visible;
                    }


                    // The additional amount columns get the general DigitFormat here. The Binding
                    // of each column must be set in XAML, or setting StringFormat throws.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1)
                    {

                        // Only the percent column is made visible. The two total columns below
                        // only get a string format.
                        sp1spInvdAddAmntPercent.Visibility = Visibility.Visible;
                        sp1txtInvdAddAmntPercent.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdAddAmntPercent")].Visibility = Visibility.Visible;
                        // The field is reassigned to the column found by its XAML name. The column
                        // must be a DataGridTextColumn, or the as-cast gives null and the next
                        // statement throws.
                        dg1txtInvdAddAmntPercent = Tools.GetColFromColName(dg1, "dg1txtInvdAddAmntPercent") as DataGridTextColumn;
                        dg1txtInvdAddAmntPercent.Binding.StringFormat = CommonValues.DigitFormat;


                        // The local and foreign total columns are formatted with the same
                        // DigitFormat as the percent.
                        dg1txtInvdTotalAddAmount = Tools.GetColFromColName(dg1, "dg1txtInvdTotalAddAmount") as DataGridTextColumn;
                        dg1txtInvdTotalAddAmount.Binding.StringFormat = CommonValues.DigitFormat;


                        dg1txtInvdFTotalAddAmount = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalAddAmount") as DataGridTextColumn;
                        dg1txtInvdFTotalAddAmount.Binding.StringFormat = CommonValues.DigitFormat;

                    }

                    if (RENVAREXCommonDic.SpecialSetting["ActivateGettingActivatedSerialInvoices"] == 1)
                    {
                        // btnGetInvoice is not collapsed in the defaults here, so with the setting
                        // at 0 it keeps its XAML state.
                        btnGetInvoice.Visibility = Visibility.Visible;
                    }


                    #region 2015-38-16-c chack Store
                    lblFrmName.Content = RENVAREXMessages.InvSale;

                    // The payback date needs both a sale window and Active_Payback_Date set to 1.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Payback_Date"] == 1)
                    {
                        lblInvPaybackDate.Visibility = Visibility.Visible;
                        dtpInvPaybackDate.Visibility = Visibility.Visible;
                    }

                    // With insurance active, the create order button is shown and its image is
                    // hidden.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveInsurance"] == 1)
                    {
                        // This setting shows the create order button. InvCreateOrder further down
                        // shows the same button for every sale case.
                        btnCreateOrder.Visibility = Visibility.Visible;
                        imgCreateOrder.Visibility = Visibility.Collapsed;
                    }





                    // The commission expense columns use the same setting in the purchase branch.
                    // Both the local and the foreign currency columns are shown.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveBourse"] == 1)
                    {
                        sp1spInvdCmsnExpnss.Visibility = Visibility.Visible;
                        sp1lblInvdCmsnExpnss.Visibility = Visibility.Visible;
                        sp1txtInvdCmsnExpnss.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCmsnExpnss")].Visibility = Visibility.Visible;

                        sp1spInvdFCmsnExpnss.Visibility = Visibility.Visible;
                        sp1lblInvdFCmsnExpnss.Visibility = Visibility.Visible;
                        sp1txtInvdFCmsnExpnss.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCmsnExpnss")].Visibility = Visibility.Visible;

                    }

                    // The salesman price uses PriceDigitFormat. The salesman discount percent uses
                    // the general DigitFormat.
                    if (RENVAREXCommonDic.SpecialSetting["ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice"] == 1)
                    {
                        // The salesman price column is found by name and must be a
                        // DataGridTextColumn for the format assignment to work.
                        dg1txtInvdSalesmanPrice = Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanPrice") as DataGridTextColumn;
                        dg1txtInvdSalesmanPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;


                        dg1txtInvdSalesmanDiscountPercent = Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent") as DataGridTextColumn;
                        dg1txtInvdSalesmanDiscountPercent.Binding.StringFormat = CommonValues.DigitFormat;




                        // The salesman price and discount percent are shown both in the editor
                        // panel and in the grid.
                        sp1spInvdSalesmanPrice.Visibility = Visibility.Visible;
                        sp1txtInvdSalesmanPrice.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanPrice")].Visibility = Visibility.Visible;

                        sp1spInvdSalesmanDiscountPercent.Visibility = Visibility.Visible;
                        sp1txtInvdSalesmanDiscountPercent.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent")].Visibility = Visibility.Visible;
                    }
                    #endregion
                }
                #region POS
                else if (_VchrTypeWindowScreen == VoucherTypes.SalePOS)
                {
                    // POS adds the other accounts button and hides New. Only the SalePOS window
                    // reaches this branch, since sale drafts take the branch above.
                    btnInvPosAccOther.Visibility = Visibility.Visible;
                    lblFrmName.Content = RENVAREXMessages.InvSalePOS; //Sale POS
                    btnNew.Visibility = Visibility.Collapsed;

                }
                #endregion



                /*Acc*/
                lblAccGuideIdInv.Content = RENVAREXMessages.InvSaleAcc; //Guide Acc
                // This part runs for Sale, SalePOS and sale drafts alike. It shows the fetch
                // button, the salesman and the second note.
                btnGetInv.Visibility = Visibility.Visible;
                // The fetch button and caption are shown for every sale case, including POS.
                lblGetInv.Visibility = Visibility.Visible;


                // Inside the sale layout the branch selector again replaces the cost center and
                // clears the cost center id, just as in the defaults.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    // This repeats the default branch rule inside the sale layout, so the cost
                    // center stays hidden and reset for every sale case when the branch selector
                    // is on.
                    lblBrnchId.Visibility = Visibility.Visible;
                    cmbBrnchId.Visibility = Visibility.Visible;

                    _CostCenterId = 0;

                    lblCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterName.Visibility = Visibility.Collapsed;
                    btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                }

                // The salesman selector and the second note are shown for every sale case without
                // a setting.
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;
                txtInvNote2.Visibility = Visibility.Visible;



                // The joined voucher cost column appears only when Active_Join_Inv_Vchr is 1. For
                // a sale it applies to the Sale, SalePOS and draft cases alike.
                if (RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1)
                {
                    // The detail header button and the joined cost column are shown together.
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDetDGHeader")].Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdJoinInvCost")].Visibility = Visibility.Visible;
                }




                if (RENVAREXCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                {
                    // Only the design header button is added for custom made weave.
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvDesignDGHeader")].Visibility = Visibility.Visible;
                }




                if (RENVAREXCommonDic.SpecialSetting["InvCreateOrder"] == 1)
                {
                    // The create order button can become visible through this setting or through
                    // ActiveInsurance above. Either one is enough.
                    btnCreateOrder.Visibility = Visibility.Visible;
                }


                // The delivery date and time show for sales only when ActiveDeliveryDateInSales is
                // 1.
                if (RENVAREXCommonDic.SpecialSetting["ActiveDeliveryDateInSales"] == 1)
                {
                    // Unlike purchases, sales keep the delivery caption from XAML and also show
                    // the time box.
                    lblInvDlvrDate.Visibility = Visibility.Visible;
                    dtpInvDlvrDate.Visibility = Visibility.Visible;

                    txtInvDlvrTime.Visibility = Visibility.Visible;

                }
            }
            #region PURCHASE
            else if (_VchrTypeWindowScreen == VoucherTypes.Purchase)
            {



                // A single setting controls both the save sale price checkbox and the sale price
                // column.
                if (RENVAREXCommonDic.SpecialSetting["ActiveSalePriceInPurchase"] == 1)
                {
                    // With the setting at 1, the checkbox and the sale price column both appear.
                    // With 0, neither does.
                    ckbSaveSalePrice.Visibility = Visibility.Visible;
                }
                if (RENVAREXCommonDic.SpecialSetting["ActiveSalePriceInPurchase"] == 1)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalePrice")].Visibility = Visibility.Visible;
                    sp1spInvdSalePrice.Visibility = Visibility.Visible;
                    sp1txtInvdSalePrice.Visibility = Visibility.Visible;
                }

                // Purchase shows the salesman only under this setting. Sale windows show it
                // always.
                if (RENVAREXCommonDic.SpecialSetting["AppearSalesManInPurchase"] == 1)
                {
                    lblSalesManId.Visibility = Visibility.Visible;
                    cmbSalesManId.Visibility = Visibility.Visible;
                }

                // The purchase expenses box is shown only for Purchase under
                // AddExpensesFieldOnInv.
                if (RENVAREXCommonDic.SpecialSetting["AddExpensesFieldOnInv"] == 1)
                {
                    lblInvPurchasExp.Visibility = Visibility.Visible;
                    txtInvPurchasExp.Visibility = Visibility.Visible;
                }

                // A purchase only shows the additional amount percent column. Unlike a sale, it
                // does not reset the string format of the total columns.
                if (RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1)
                {
                    // Only the percent column and its editor are shown. No string format is
                    // applied to it in this branch.
                    sp1spInvdAddAmntPercent.Visibility = Visibility.Visible;
                    sp1txtInvdAddAmntPercent.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdAddAmntPercent")].Visibility = Visibility.Visible;
                }

                // Purchases never show the offer flag.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;

                // The form caption and the guide account caption both get purchase texts.
                lblFrmName.Content = RENVAREXMessages.InvPurchase;
                lblAccGuideIdInv.Content = RENVAREXMessages.InvPurchaseAcc; //Purchase
                btnGetInv.Visibility = Visibility.Visible;
                lblGetInv.Visibility = Visibility.Visible;


                // The delivery date is relabeled as the goods arrival date and always shown for
                // purchases. The delivery time box stays hidden.
                lblInvDlvrDate.Content = RENVAREXMessages.ArriveGoodsDate;
                lblInvDlvrDate.Visibility = Visibility.Visible;
                dtpInvDlvrDate.Visibility = Visibility.Visible;

                // Payback date for purchases follows the same setting as for sales.
                if (RENVAREXCommonDic.SpecialSetting["Active_Payback_Date"] == 1)
                {
                    lblInvPaybackDate.Visibility = Visibility.Visible;
                    dtpInvPaybackDate.Visibility = Visibility.Visible;
                }


                // The shared order number field carries the purchase number caption here.
                lblInvPurchasesOrderNum.Content = RENVAREXMessages.InvPurchaseNum;
                // The order number field is always shown for purchases, under the caption set just
                // above.
                lblInvPurchasesOrderNum.Visibility = Visibility.Visible;
                txtInvPurchasesOrderNum.Visibility = Visibility.Visible;

                // The custom percent is always shown for purchases, with no setting.
                sp1spInvdCustomePercent.Visibility = Visibility.Visible;
                sp1lblInvdCustomePercent.Visibility = Visibility.Visible;
                sp1txtInvdCustomePercent.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomePercent")].Visibility = Visibility.Visible;

                // The cost edit value, percent and total are always shown for purchases, in local
                // currency first.
                sp1spInvdCostEdit.Visibility = Visibility.Visible;
                sp1lblInvdCostEdit.Visibility = Visibility.Visible;
                sp1txtInvdCostEdit.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEdit")].Visibility = Visibility.Visible;


                sp1spInvdCostEditPercent.Visibility = Visibility.Visible;
                sp1lblInvdCostEditPercent.Visibility = Visibility.Visible;
                sp1txtInvdCostEditPercent.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditPercent")].Visibility = Visibility.Visible;


                sp1spInvdCostEditTotal.Visibility = Visibility.Visible;
                sp1lblInvdCostEditTotal.Visibility = Visibility.Visible;
                sp1txtInvdCostEditTotal.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditTotal")].Visibility = Visibility.Visible;

                // Customs price needs both a purchase window and ActiveCustomsPrice at 1.
                if (RENVAREXCommonDic.SpecialSetting["ActiveCustomsPrice"] == 1)
                {
                    sp1spInvdCustomsPrice.Visibility = Visibility.Visible;
                    sp1lblInvdCustomsPrice.Visibility = Visibility.Visible;
                    sp1txtInvdCustomsPrice.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomsPrice")].Visibility = Visibility.Visible;

                    sp1spInvdFCustomsPrice.Visibility = Visibility.Visible;
                    sp1lblInvdFCustomsPrice.Visibility = Visibility.Visible;
                    sp1txtInvdFCustomsPrice.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCustomsPrice")].Visibility = Visibility.Visible;
                }


                // Same commission rule as in the sale branch, applied to purchases.
                if (RENVAREXCommonDic.SpecialSetting["ActiveBourse"] == 1)
                {
                    sp1spInvdCmsnExpnss.Visibility = Visibility.Visible;
                    sp1lblInvdCmsnExpnss.Visibility = Visibility.Visible;
                    sp1txtInvdCmsnExpnss.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCmsnExpnss")].Visibility = Visibility.Visible;

                    sp1spInvdFCmsnExpnss.Visibility = Visibility.Visible;
                    sp1lblInvdFCmsnExpnss.Visibility = Visibility.Visible;
                    sp1txtInvdFCmsnExpnss.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCmsnExpnss")].Visibility = Visibility.Visible;
                }


                // The foreign currency cost edit and its total follow the local ones, so both
                // currencies are editable.
                sp1txtInvdFCostEdit.Visibility = Visibility.Visible;
                sp1lblInvdFCostEdit.Visibility = Visibility.Visible;
                sp1txtInvdFCostEdit.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEdit")].Visibility = Visibility.Visible;


                sp1txtInvdFCostEditTotal.Visibility = Visibility.Visible;
                sp1lblInvdFCostEditTotal.Visibility = Visibility.Visible;
                sp1txtInvdFCostEditTotal.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEditTotal")].Visibility = Visibility.Visible;
            }
            #endregion
            else if (_VchrTypeWindowScreen == VoucherTypes.OpnngBalnc)
            {

                // The opening balance window has no offer flag.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;

                // The opening balance uses the same caption for the form title and the guide
                // account.
                lblFrmName.Content = RENVAREXMessages.InvCredentials;
                lblAccGuideIdInv.Content = RENVAREXMessages.InvCredentials;
                // As on purchases, the delivery date is shown as the goods arrival date.
                lblInvDlvrDate.Content = RENVAREXMessages.ArriveGoodsDate;
                lblInvDlvrDate.Visibility = Visibility.Visible;
                dtpInvDlvrDate.Visibility = Visibility.Visible;
                btnGetInv.Visibility = Visibility.Visible;
                lblGetInv.Visibility = Visibility.Visible;

                // The payback date rule here is the same as for sales and purchases.
                if (RENVAREXCommonDic.SpecialSetting["Active_Payback_Date"] == 1)
                {
                    lblInvPaybackDate.Visibility = Visibility.Visible;
                    dtpInvPaybackDate.Visibility = Visibility.Visible;
                }


                // The opening balance shows the same cost edit set as a purchase, including the
                // foreign currency parts.
                sp1spInvdCustomePercent.Visibility = Visibility.Visible;
                sp1lblInvdCustomePercent.Visibility = Visibility.Visible;
                sp1txtInvdCustomePercent.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomePercent")].Visibility = Visibility.Visible;


                sp1spInvdCostEditPercent.Visibility = Visibility.Visible;
                sp1lblInvdCostEditPercent.Visibility = Visibility.Visible;
                sp1txtInvdCostEditPercent.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditPercent")].Visibility = Visibility.Visible;


                sp1spInvdCostEdit.Visibility = Visibility.Visible;
                sp1lblInvdCostEdit.Visibility = Visibility.Visible;
                sp1txtInvdCostEdit.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEdit")].Visibility = Visibility.Visible;


                sp1spInvdCostEditPercent.Visibility = Visibility.Visible;
                sp1lblInvdCostEditPercent.Visibility = Visibility.Visible;
                sp1txtInvdCostEditPercent.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditPercent")].Visibility = Visibility.Visible;


                sp1spInvdCostEditTotal.Visibility = Visibility.Visible;
                sp1lblInvdCostEditTotal.Visibility = Visibility.Visible;
                sp1txtInvdCostEditTotal.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCostEditTotal")].Visibility = Visibility.Visible;

                // Customs prices need ActiveCustomsPrice here as well.
                if (RENVAREXCommonDic.SpecialSetting["ActiveCustomsPrice"] == 1)
                {
                    sp1spInvdCustomsPrice.Visibility = Visibility.Visible;
                    sp1lblInvdCustomsPrice.Visibility = Visibility.Visible;
                    sp1txtInvdCustomsPrice.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCustomsPrice")].Visibility = Visibility.Visible;


                    sp1spInvdFCustomsPrice.Visibility = Visibility.Visible;
                    sp1lblInvdFCustomsPrice.Visibility = Visibility.Visible;
                    sp1txtInvdFCustomsPrice.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCustomsPrice")].Visibility = Visibility.Visible;
                }


                // Foreign cost edit fields are always shown for the opening balance.
                sp1spInvdFCostEdit.Visibility = Visibility.Visible;
                sp1lblInvdFCostEdit.Visibility = Visibility.Visible;
                sp1txtInvdFCostEdit.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEdit")].Visibility = Visibility.Visible;


                sp1spInvdFCostEditTotal.Visibility = Visibility.Visible;
                sp1lblInvdFCostEditTotal.Visibility = Visibility.Visible;
                sp1txtInvdFCostEditTotal.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCostEditTotal")].Visibility = Visibility.Visible;

            }
            #region SALE -RETURN
            else if (_VchrTypeWindowScreen == VoucherTypes.SaleReturn || _VchrTypeWindowScreen == VoucherTypes.SaleReturnPOS)
            {
                // Tab 2 is hidden for both kinds of sale return.
                tabItem2.Visibility = Visibility.Collapsed;

                ckbInvOfferFlag.Visibility = Visibility.Collapsed;


                // The salesman price and additional amount columns are set up only for the non-POS
                // sale return. They follow the same settings as a sale.
                if (_VchrTypeWindowScreen == VoucherTypes.SaleReturn)
                {
                    // The non-POS return gets its own caption, and also the salesman and
                    // additional amount columns that a sale uses.
                    lblFrmName.Content = RENVAREXMessages.InvSaleReturn;
                    //Sale-Return
                    if (RENVAREXCommonDic.SpecialSetting["ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice"] == 1)
                    {
                        // The same column lookup and price format as on the sale path. The column
                        // must be a DataGridTextColumn.
                        dg1txtInvdSalesmanPrice = Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanPrice") as DataGridTextColumn;
                        dg1txtInvdSalesmanPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;


                        dg1txtInvdSalesmanDiscountPercent = Tools.GetColFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent") as DataGridTextColumn;
                        dg1txtInvdSalesmanDiscountPercent.Binding.StringFormat = CommonValues.DigitFormat;




                        sp1spInvdSalesmanPrice.Visibility = Visibility.Visible;
                        sp1txtInvdSalesmanPrice.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanPrice")].Visibility = Visibility.Visible;

                        sp1spInvdSalesmanDiscountPercent.Visibility = Visibility.Visible;
                        sp1txtInvdSalesmanDiscountPercent.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdSalesmanDiscountPercent")].Visibility = Visibility.Visible;
                    }
                    // Returns and sales share the ActiveAdditionalAmountInInvoice52 setting, so a
                    // return can show the same additional amount columns as the sale it reverses.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1)
                    {

                        sp1spInvdAddAmntPercent.Visibility = Visibility.Visible;
                        sp1txtInvdAddAmntPercent.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdAddAmntPercent")].Visibility = Visibility.Visible;
                        dg1txtInvdAddAmntPercent = Tools.GetColFromColName(dg1, "dg1txtInvdAddAmntPercent") as DataGridTextColumn;
                        dg1txtInvdAddAmntPercent.Binding.StringFormat = CommonValues.DigitFormat;


                        dg1txtInvdTotalAddAmount = Tools.GetColFromColName(dg1, "dg1txtInvdTotalAddAmount") as DataGridTextColumn;
                        dg1txtInvdTotalAddAmount.Binding.StringFormat = CommonValues.DigitFormat;


                        dg1txtInvdFTotalAddAmount = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalAddAmount") as DataGridTextColumn;
                        dg1txtInvdFTotalAddAmount.Binding.StringFormat = CommonValues.DigitFormat;

                    }
                }
                #region POS
                else if (_VchrTypeWindowScreen == VoucherTypes.SaleReturnPOS)
                {
                    // The POS return gets the POS caption, the other accounts button and no New
                    // button, as on SalePOS.
                    lblFrmName.Content = RENVAREXMessages.InvSaleReturnPOS; //Sale-Return POS
                    //POS
                    btnInvPosAccOther.Visibility = Visibility.Visible;
                    btnNew.Visibility = Visibility.Collapsed;

                }
                #endregion

                //ALL
                btnSearchInvReturnFrom.Visibility = Visibility.Visible;

                // The return guide caption and the branch override apply to both kinds of return.
                lblAccGuideIdInv.Content = RENVAREXMessages.InvSaleReturnAcc; //Guide ACC

                // Returns follow the same branch over cost center rule as sales, including
                // resetting _CostCenterId to 0.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    lblBrnchId.Visibility = Visibility.Visible;
                    cmbBrnchId.Visibility = Visibility.Visible;

                    _CostCenterId = 0;

                    lblCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterName.Visibility = Visibility.Collapsed;
                    btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                }



                // On returns the shared order number field is captioned as the sale number being
                // returned.
                lblInvPurchasesOrderNum.Content = RENVAREXMessages.InvSaleNum; //Num
                // The order number field is always shown on sale returns, with the sale number
                // caption.
                lblInvPurchasesOrderNum.Visibility = Visibility.Visible;
                txtInvPurchasesOrderNum.Visibility = Visibility.Visible;


                // btnGetDg is shown for both kinds of sale return.
                btnGetDg.Visibility = Visibility.Visible;

                // Returns show the delivery date relabeled as the goods arrival date, without the
                // time box.
                lblInvDlvrDate.Content = RENVAREXMessages.ArriveGoodsDate;
                lblInvDlvrDate.Visibility = Visibility.Visible;
                dtpInvDlvrDate.Visibility = Visibility.Visible;

                // Returns always show the salesman, with no setting.
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;
            }
            #endregion
            #region PURCHASE -RETURN
            else if (_VchrTypeWindowScreen == VoucherTypes.PurchaseReturn)
            {
                // Purchase returns hide tab 2 and the offer flag, like sale returns.
                tabItem2.Visibility = Visibility.Collapsed;

                ckbInvOfferFlag.Visibility = Visibility.Collapsed;


                // Purchase returns reuse the purchase number caption on the shared order number
                // field.
                lblInvPurchasesOrderNum.Content = RENVAREXMessages.InvPurchaseNum;
                lblInvPurchasesOrderNum.Visibility = Visibility.Visible;
                txtInvPurchasesOrderNum.Visibility = Visibility.Visible;
                btnGetDg.Visibility = Visibility.Visible;


                // Both captions get purchase return texts.
                lblFrmName.Content = RENVAREXMessages.InvPurchaseReturn; //Purchase-Return
                lblAccGuideIdInv.Content = RENVAREXMessages.InvPurchaseReturnAcc; //Guide ACC

                // The salesman appears on purchase returns only under the same setting as
                // purchases.
                if (RENVAREXCommonDic.SpecialSetting["AppearSalesManInPurchase"] == 1)
                {
                    lblSalesManId.Visibility = Visibility.Visible;
                    cmbSalesManId.Visibility = Visibility.Visible;
                }

     }
            #endregion

            else if (_VchrTypeWindowScreen == VoucherTypes.Outward || _VchrTypeWindowScreen == VoucherTypes.InvoicePhon
                || _VchrTypeWindowScreen == VoucherTypes.JoinOutInv || _VchrTypeWindowScreen == VoucherTypes.Inward
                || _VchrTypeWindowScreen == VoucherTypes.OutwardInward || _VchrTypeIdOriginal == VoucherTypes.OutwardInward
                || _VchrTypeWindowScreen == VoucherTypes.OutCurentStor)
            {
                // Every stock movement type shows the salesman by default.
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;


                // Outward adds drivers, credit amount and employee fields, each depending on its
                // own setting. The branch selector also reopens the header store, because the
                // store follows the branch.
                if (_VchrTypeWindowScreen == VoucherTypes.Outward)
                {
                    // Outward shows the second note. The salesman lines that follow repeat the
                    // defaults of this branch.
                    txtInvNote2.Visibility = Visibility.Visible;

                    lblSalesManId.Visibility = Visibility.Visible;
                    cmbSalesManId.Visibility = Visibility.Visible;

                    // Drivers on Outward follow the same setting as on sales.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveInvDrivers"] == 1)
                    {
                        lblInvDrivers.Visibility = Visibility.Visible;
                        cmbInvDrivers.Visibility = Visibility.Visible;
                    }

                    // ActiveInvCridetAmount shows the second downpayment label with the shared
                    // downpayment box.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveInvCridetAmount"] == 1)
                    {
                        lblInvDownpayment2.Visibility = Visibility.Visible;
                        txtInvDownpayment.Visibility = Visibility.Visible;
                    }

                    // Employee fields for Outward. Inward checks the same setting further down.
                    if (RENVAREXCommonDic.SpecialSetting["AddEmployeeInOut_Ward"] == 1)
                    {
                        lblEmpNum.Visibility = Visibility.Visible;
                        txtEmpNum.Visibility = Visibility.Visible;
                        txtEmpName.Visibility = Visibility.Visible;


                    }


                    // Outward always shows the fetch button and its caption.
                    btnGetInv.Visibility = Visibility.Visible;
                    lblGetInv.Visibility = Visibility.Visible;

                    // When Appear_Store put stores per line earlier, the per-line columns stay
                    // visible and the header store now shows as well.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1 && RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                    {
                        lblBrnchId.Visibility = Visibility.Visible;
                        cmbBrnchId.Visibility = Visibility.Visible;


                        //if store referes to branches
                        lblStorId.Visibility = Visibility.Visible;
                        cmbStorId.Visibility = Visibility.Visible;






                        // As in the other branch overrides, the cost center is cleared and hidden
                        // whenever the branch selector is shown.
                        _CostCenterId = 0;

                        lblCostCenterNum.Visibility = Visibility.Collapsed;
                        txtCostCenterNum.Visibility = Visibility.Collapsed;
                        txtCostCenterName.Visibility = Visibility.Collapsed;
                        btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                    }

                }


                // On inward and transfer windows the Excel load box is checked and then hidden, so
                // the user cannot clear it. The revenue and get data controls are hidden as well.
                if (_VchrTypeWindowScreen == VoucherTypes.Inward
                    || _VchrTypeWindowScreen == VoucherTypes.OutwardInward || _VchrTypeIdOriginal == VoucherTypes.OutwardInward)
                {
                    // For Inward and transfers, the fetch button and caption are shown here.
                    btnGetInv.Visibility = Visibility.Visible;
                    lblGetInv.Visibility = Visibility.Visible;

                    // The checkbox is checked before it is hidden, so the hidden value is true.
                    ckbLoadFromExcel.IsChecked = true;
                    ckbLoadFromExcel.Visibility = Visibility.Collapsed;

                    // Revenue and get-data controls are hidden for Inward and transfers.
                    ckbGetRevenue.Visibility = Visibility.Collapsed;
                    btnGetData.Visibility = Visibility.Collapsed;
                }



                // Tab 2 is hidden for every stock movement type, then reopened only for transfers.
                tabItem2.Visibility = Visibility.Collapsed;

                // Only a transfer window, or a draft whose original type is a transfer, reopens
                // tab 2 after the collapse just above.
                if (_VchrTypeWindowScreen == VoucherTypes.OutwardInward || _VchrTypeIdOriginal == VoucherTypes.OutwardInward)
                {
                    tabItem2.Visibility = Visibility.Visible;
                }


                // Stock movement types hide the guide account, tax and cash account.
                lblAccGuideIdInv.Visibility = Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = Visibility.Collapsed;


                lblTaxId.Visibility = Visibility.Collapsed;
                cmbTaxId.Visibility = Visibility.Collapsed;

                cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                lblAccIdCashAccount.Visibility = Visibility.Collapsed;


                // No stock movement type shows the offer flag.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;

                // A transfer shows the header store together with a per-line destination store
                // when stores are kept per line. Otherwise it shows a from-store and a to-store in
                // the header, and the per-line store columns stay hidden.
                if (_VchrTypeWindowScreen == VoucherTypes.OutwardInward || _VchrTypeIdOriginal == VoucherTypes.OutwardInward)
                {
                    // Here the test comes down to Appear_Store. A window or original type of Sale
                    // would have taken the sale branch first, and OutCurentStor never reaches this
                    // inner block.
                    if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                        && (_VchrTypeWindowScreen == VoucherTypes.Sale || _VchrTypeIdOriginal == VoucherTypes.Sale))) && _VchrTypeWindowScreen != VoucherTypes.OutCurentStor)
                    {
                        // With stores per line, a transfer shows the header store as the source.
                        // The per-line search and per-line source store are hidden.
                        lblStorId.Visibility = Visibility.Visible;
                        cmbStorId.Visibility = Visibility.Visible;

                        sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                        sp1lblStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                        sp1btnStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Collapsed;

                        sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                        sp1lblStorIdDetails.Visibility = Visibility.Collapsed;
                        sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Collapsed;

                        lblStorId2.Visibility = Visibility.Collapsed;
                        cmbStorId2.Visibility = Visibility.Collapsed;

                        // The per-line destination store is shown instead of a second header
                        // store.
                        sp1spStorIdDetails2.Visibility = Visibility.Visible;
                        sp1lblStorIdDetails2.Visibility = Visibility.Visible;
                        sp1cmbStorIdDetails2.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails2")].Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Without stores per line, a transfer uses two header stores, and every
                        // per-line store column is hidden.
                        lblStorId.Visibility = Visibility.Visible;
                        cmbStorId.Visibility = Visibility.Visible;

                        sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                        sp1lblStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                        sp1btnStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Collapsed;

                        sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                        sp1lblStorIdDetails.Visibility = Visibility.Collapsed;
                        sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Collapsed;

                        // The header store caption becomes the from-store, and the second header
                        // store appears as the destination.
                        lblStorId.Content = RENVAREXMessages.FromStore;
                        lblStorId2.Visibility = Visibility.Visible;
                        cmbStorId2.Visibility = Visibility.Visible;

                        // The per-line destination store is hidden in this case.
                        sp1spStorIdDetails2.Visibility = Visibility.Collapsed;
                        sp1lblStorIdDetails2.Visibility = Visibility.Collapsed;
                        sp1cmbStorIdDetails2.Visibility = Visibility.Collapsed;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails2")].Visibility = Visibility.Collapsed;
                    }
                }

                // An inward window shows the joined cost column under its own setting,
                // Active_Join_Inv_InInv, not the sale setting.
                if (_VchrTypeWindowScreen == VoucherTypes.Inward)
                {
                    // Inward uses its own setting for the joined cost columns, independent of the
                    // sale setting.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_InInv"] == 1)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDetDGHeader")].Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdJoinInvCost")].Visibility = Visibility.Visible;
                    }

                    // Employee fields for Inward follow the same setting as Outward.
                    if (RENVAREXCommonDic.SpecialSetting["AddEmployeeInOut_Ward"] == 1)
                    {
                        lblEmpNum.Visibility = Visibility.Visible;
                        txtEmpNum.Visibility = Visibility.Visible;
                        txtEmpName.Visibility = Visibility.Visible;
                    }
                }

                // The price option, foreign currency, currency and rate are hidden for all stock
                // movement types. Only Outward reopens the price option below.
                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;

                ckbInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
                lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;

                cmbCurId.Visibility = Visibility.Collapsed;
                txtRateAmount.Visibility = Visibility.Collapsed;


                // Repeat and tax-included are hidden. Only Outward brings repeat back.
                ckbRepeat.Visibility = Visibility.Collapsed;
                ckbInvIsTaxIncludedFlag.Visibility = Visibility.Collapsed;



                // Profit and every discount and tax total are hidden for stock movements.
                lblProfit.Visibility = Visibility.Collapsed;
                txtProfit.Visibility = Visibility.Collapsed;


                lblInvTotalBeforDiscount.Visibility = Visibility.Collapsed;
                txtInvTotalBeforDiscount.Visibility = Visibility.Collapsed;

                lblInvTotalDiscount.Visibility = Visibility.Collapsed;
                txtInvTotalDiscount.Visibility = Visibility.Collapsed;

                lblInvPercentDiscount.Visibility = Visibility.Collapsed;
                txtInvPercentDiscount.Visibility = Visibility.Collapsed;

                lblInvTotalAfterDiscount.Visibility = Visibility.Collapsed;
                txtInvTotalAfterDiscount.Visibility = Visibility.Collapsed;

                lblInvTotalTax.Visibility = Visibility.Collapsed;
                txtInvTotalTax.Visibility = Visibility.Collapsed;



                // Every stock movement type hides the totals. Later, JoinOutInv reopens only the
                // total and hides the total cost.
                lblInvTotal.Visibility = Visibility.Collapsed;
                // The invoice total is hidden here. Only JoinOutInv shows it again below.
                txtInvTotal.Visibility = Visibility.Collapsed;


                // The outward window brings back the price option and repeat controls that were
                // hidden above for all movement types.
                if (_VchrTypeWindowScreen == VoucherTypes.Outward)
                {
                    // Outward gets its caption and brings back the price option and repeat.
                    lblFrmName.Content = RENVAREXMessages.InvOutward;
                    lblComIdInvPriceOption.Visibility = Visibility.Visible;
                    cmbComIdInvPriceOption.Visibility = Visibility.Visible;
                    ckbRepeat.Visibility = Visibility.Visible;

                }
                else if (_VchrTypeWindowScreen == VoucherTypes.Inward)
                {
                    // Inward only sets its caption here.
                    lblFrmName.Content = RENVAREXMessages.InvInward;

                }
                else if (_VchrTypeWindowScreen == VoucherTypes.OutwardInward || _VchrTypeIdOriginal == VoucherTypes.OutwardInward)
                {
                    // A transfer, or a draft with original type transfer, only sets its caption
                    // here.
                    lblFrmName.Content = RENVAREXMessages.InvOutInward;
                }

                else if (_VchrTypeWindowScreen == VoucherTypes.InvoicePhon)
                {
                    // InvoicePhon only sets its caption and otherwise uses the shared stock
                    // movement layout.
                    lblFrmName.Content = RENVAREXMessages.InvPhoneExpenses;
                }
                else if (_VchrTypeWindowScreen == VoucherTypes.JoinOutInv)
                {
                    // JoinOutInv shows the total again and hides the total cost.
                    lblFrmName.Content = RENVAREXMessages.JoinInvOutward;
                    lblInvTotal.Visibility = Visibility.Visible;
                    txtInvTotal.Visibility = Visibility.Visible;

                    lblInvTotalCost.Visibility = Visibility.Collapsed;
                    txtInvTotalCost.Visibility = Visibility.Collapsed;

                }
                #region OutCurentStore
                else if (_VchrTypeWindowScreen == VoucherTypes.OutCurentStor)
                {

                    // The stock count window shows cost retrieval, fetch from main items and
                    // duplicate merging.
                    btnGetCostDic.Visibility = Visibility.Visible;
                    lblGetInv.Visibility = Visibility.Visible;
                    btnGetfromMainItems.Visibility = Visibility.Visible;
                    btnMergeDuplicate.Visibility = Visibility.Visible;

                    // The count date and the current quantity filter with its execute button are
                    // shown only on this window.
                    lblInvInOutDate.Visibility = Visibility.Visible;
                    dtpInvInOutDate.Visibility = Visibility.Visible;

                    cmbCurrentQuantityFilter.Visibility = Visibility.Visible;

                    btnCurrentQuantityExecuteFilter.Visibility = Visibility.Visible;

                    lblFrmName.Content = RENVAREXMessages.InvOutCurentStor; //Out-Current-Stor

                    // The header store reappears on a stock count only when
                    // ActiveStoreReferencesLinkedItemCollections is 1.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                    {

                        // The header store is shown only under this setting. Without it, the
                        // header store keeps whatever the default store block decided.
                        lblStorId.Visibility = Visibility.Visible;
                        cmbStorId.Visibility = Visibility.Visible;
                    }


                    // Current quantity is shown next to the counted quantity so the two can be
                    // compared.
                    sp1spInvdQuantityCurnt.Visibility = Visibility.Visible;
                    sp1lblInvdQuantityCurnt.Visibility = Visibility.Visible;
                    sp1txtInvdQuantityCurnt.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantityCurnt")].Visibility = Visibility.Visible;

                    // The salesman, the in/out edit button and the current quantity button are
                    // shown on this window.
                    lblSalesManId.Visibility = Visibility.Visible;
                    cmbSalesManId.Visibility = Visibility.Visible;

                    btnInvInOutEdit.Visibility = Visibility.Visible;

                    btnGetCurrentQuantity.Visibility = Visibility.Visible;

                    // The quantity caption is renamed to actual quantity in both the editor label
                    // and the grid header.
                    sp1lblInvdQuantity.Content = RENVAREXMessages.ActualQuantity;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantity")].Header = RENVAREXMessages.ActualQuantity;


                    // The fetch button is shown, and the Excel load box is checked and then
                    // hidden, as on Inward.
                    btnGetInv.Visibility = Visibility.Visible;
                    lblGetInv.Visibility = Visibility.Visible;

                    ckbLoadFromExcel.IsChecked = true;

                    ckbLoadFromExcel.Visibility = Visibility.Collapsed;

                    // Revenue and get-data are hidden on the stock count as well.
                    ckbGetRevenue.Visibility = Visibility.Collapsed;
                    btnGetData.Visibility = Visibility.Collapsed;
                }
                #endregion
            }
            else if (_VchrTypeWindowScreen == VoucherTypes.offer || _VchrTypeWindowScreen == VoucherTypes.placeAnOrder
                || _VchrTypeWindowScreen == VoucherTypes.offerTemporary || _VchrTypeWindowScreen == VoucherTypes.OrderOfferToZero
                || _VchrTypeWindowScreen == VoucherTypes.Offer167 || _VchrTypeWindowScreen == VoucherTypes.OrderOffer)
            {

                // Every offer and order type hides tab 2.
                tabItem2.Visibility = Visibility.Collapsed; //query

                // The voucher type selector is hidden for all offer and order types.
                lblVchrTypeId.Visibility = Visibility.Collapsed;
                cmbVchrTypeId.Visibility = Visibility.Collapsed;

                // The guide account is hidden, and only Offer167 reopens it below.
                lblAccGuideIdInv.Visibility = Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = Visibility.Collapsed;

                if (_VchrTypeWindowScreen == VoucherTypes.Offer167)
                {
                    // Offer167 uses the purchase guide caption and shows per-line account numbers
                    // and names.
                    lblAccGuideIdInv.Content = RENVAREXMessages.InvPurchaseAcc;

                    lblAccGuideIdInv.Visibility = Visibility.Visible;
                    cmbAccGuideIdInv.Visibility = Visibility.Visible;


                    // Both account number columns are shown in the editor and the grid.
                    sp1spAccNumD.Visibility = Visibility.Visible;
                    sp1lblAccNumD.Visibility = Visibility.Visible;
                    sp1txtAccNumD.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumD")].Visibility = Visibility.Visible;

                    sp1spAccNumD2.Visibility = Visibility.Visible;
                    sp1lblAccNumD2.Visibility = Visibility.Visible;
                    sp1txtAccNumD2.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumD2")].Visibility = Visibility.Visible;

                    // The name editors are shown in full, while only one grid column per name is
                    // shown, chosen by language.
                    sp1spAccNameD.Visibility = Visibility.Visible;
                    sp1lblAccNameD.Visibility = Visibility.Visible;
                    sp1txtAccNameD.Visibility = Visibility.Visible;

                    // Each account name column has an Arabic and an English copy. Only the copy
                    // for the current language is shown.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        // With a language other than Arabic or English, neither name column is
                        // shown.
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameDA")].Visibility = Visibility.Visible;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameDE")].Visibility = Visibility.Visible;
                    }



                    // The second account name follows the same language rule.
                    sp1spAccNameD2.Visibility = Visibility.Visible;
                    sp1lblAccNameD2.Visibility = Visibility.Visible;
                    sp1txtAccNameD2.Visibility = Visibility.Visible;

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameD2A")].Visibility = Visibility.Visible;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameD2E")].Visibility = Visibility.Visible;
                    }
                }



                // Tax and cash account are hidden for every offer and order type. offer and
                // Offer167 bring tax back below.
                lblTaxId.Visibility = Visibility.Collapsed;
                cmbTaxId.Visibility = Visibility.Collapsed;

                cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                lblAccIdCashAccount.Visibility = Visibility.Collapsed;





                //Appear Store
                if (_VchrTypeWindowScreen != VoucherTypes.offerTemporary
                    && _VchrTypeWindowScreen != VoucherTypes.OrderOffer)
                {

                    // offerTemporary and OrderOffer keep the header store from the default store
                    // block. All other offer types hide it.
                    lblStorId.Visibility = Visibility.Collapsed;
                    cmbStorId.Visibility = Visibility.Collapsed;
                }


                // Every offer and order type hides the per-line store search and per-line store.
                sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1btnStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Collapsed;


                sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetails.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Collapsed;





                // OrderOfferToZero hides the offer flag in its own branch, so only the offer
                // window keeps its XAML state for it.
                if (_VchrTypeWindowScreen == VoucherTypes.placeAnOrder || _VchrTypeWindowScreen == VoucherTypes.offerTemporary
                    || _VchrTypeWindowScreen == VoucherTypes.Offer167 || _VchrTypeWindowScreen == VoucherTypes.OrderOffer)
                {
                    ckbInvOfferFlag.Visibility = Visibility.Collapsed;
                }




                // The price option, repeat and tax-included are hidden here. Each sub-branch below
                // brings back the ones it needs.
                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;

                ckbRepeat.Visibility = Visibility.Collapsed;
                ckbInvIsTaxIncludedFlag.Visibility = Visibility.Collapsed;

                // Offer and Offer167 bring back the tax, the price option, repeat and tax
                // included. Only offer gets the order, header and summation columns.
                if (_VchrTypeWindowScreen == VoucherTypes.offer || _VchrTypeWindowScreen == VoucherTypes.Offer167)
                {

                    #region 2015-38-26
                    // Only the real offer window gets the order, header and summation columns,
                    // under the same settings as the Sale window.
                    if (_VchrTypeWindowScreen == VoucherTypes.offer)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["ShowOrderFieldsInInvoiceAndOffer"] == 1)
                        {

                            btnReSerial.Visibility = Visibility.Visible;

                            sp1spInvdOrder.Visibility = Visibility.Visible;
                            sp1txtInvdOrder.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdOrder")].Visibility = Visibility.Visible;
                        }


                        if (RENVAREXCommonDic.SpecialSetting["ShowHeaderCheckboxInvoiceAndOffer"] == 1)
                        {
                            sp1spInvdOrderDesc.Visibility = Visibility.Visible;
                            sp1txtInvdOrderDesc.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdOrderDesc")].Visibility = Visibility.Visible;


                            sp1spInvdAsHeader.Visibility = Visibility.Visible;
                            sp1ckbInvdAsHeader.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbInvdAsHeader")].Visibility = Visibility.Visible;
                        }

                        if (RENVAREXCommonDic.SpecialSetting["ShowSummationCheckboxInvoiceAndOffer"] == 1)
                        {

                            sp1spInvdAsSummation.Visibility = Visibility.Visible;
                            sp1ckbInvdAsSummation.Visibility = Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbInvdAsSummation")].Visibility = Visibility.Visible;
                        }
                    }
                    #endregion


                    // offer and Offer167 show tax and the price option again.
                    lblTaxId.Visibility = Visibility.Visible;
                    cmbTaxId.Visibility = Visibility.Visible;

                    lblComIdInvPriceOption.Visibility = Visibility.Visible;
                    cmbComIdInvPriceOption.Visibility = Visibility.Visible;


                    // offer and Offer167 share one caption.
                    lblFrmName.Content = RENVAREXMessages.InvOffer; //Offer

                    // offer and Offer167 show the fetch button and caption, and hide revenue.
                    btnGetInv.Visibility = Visibility.Visible;
                    lblGetInv.Visibility = Visibility.Visible;


                    ckbGetRevenue.Visibility = Visibility.Collapsed;

                    // offer and Offer167 get repeat and tax-included back.
                    ckbRepeat.Visibility = Visibility.Visible;
                    ckbInvIsTaxIncludedFlag.Visibility = Visibility.Visible;


                }
                else if (_VchrTypeWindowScreen == VoucherTypes.placeAnOrder)
                {

                    // placeAnOrder gets the sale order caption, delivery date and time,
                    // tax-included, price option and salesman.
                    lblFrmName.Content = RENVAREXMessages.InvSaleOrder; //Sale-Order

                    lblInvDlvrDate.Visibility = Visibility.Visible;
                    dtpInvDlvrDate.Visibility = Visibility.Visible;

                    txtInvDlvrTime.Visibility = Visibility.Visible;

                    ckbInvIsTaxIncludedFlag.Visibility = Visibility.Visible;

                    lblComIdInvPriceOption.Visibility = Visibility.Visible;
                    cmbComIdInvPriceOption.Visibility = Visibility.Visible;

                    lblSalesManId.Visibility = Visibility.Visible;
                    cmbSalesManId.Visibility = Visibility.Visible;

                    // The same branch override as for Outward, including showing the header store
                    // and clearing _CostCenterId.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1 && RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                    {
                        lblBrnchId.Visibility = Visibility.Visible;
                        cmbBrnchId.Visibility = Visibility.Visible;


                        //if store referes to branches
                        lblStorId.Visibility = Visibility.Visible;
                        cmbStorId.Visibility = Visibility.Visible;



                        _CostCenterId = 0;

                        lblCostCenterNum.Visibility = Visibility.Collapsed;
                        txtCostCenterNum.Visibility = Visibility.Collapsed;
                        txtCostCenterName.Visibility = Visibility.Collapsed;
                        btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                    }
                }

                else if (_VchrTypeWindowScreen == VoucherTypes.offerTemporary || _VchrTypeWindowScreen == VoucherTypes.OrderOffer)
                {
                    // offerTemporary and OrderOffer keep the form caption from XAML and show
                    // delivery, tax-included, price option and salesman.
                    lblInvDlvrDate.Visibility = Visibility.Visible;
                    dtpInvDlvrDate.Visibility = Visibility.Visible;

                    txtInvDlvrTime.Visibility = Visibility.Visible;

                    ckbInvIsTaxIncludedFlag.Visibility = Visibility.Visible;

                    lblComIdInvPriceOption.Visibility = Visibility.Visible;
                    cmbComIdInvPriceOption.Visibility = Visibility.Visible;

                    lblSalesManId.Visibility = Visibility.Visible;
                    cmbSalesManId.Visibility = Visibility.Visible;



                    // OrderOffer shows the current quantity, bonus, price and total next to the
                    // actual quantity column, so the user can compare the two.
                    if (_VchrTypeWindowScreen == VoucherTypes.OrderOffer)
                    {
                        // The current quantity, bonus, price and total are each shown in the
                        // editor and in the grid.
                        sp1spInvdQuantityCurnt.Visibility = Visibility.Visible;
                        sp1lblInvdQuantityCurnt.Visibility = Visibility.Visible;
                        sp1txtInvdQuantityCurnt.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantityCurnt")].Visibility = Visibility.Visible;

                        sp1spInvdBonusCurnt.Visibility = Visibility.Visible;
                        sp1lblInvdBonusCurnt.Visibility = Visibility.Visible;
                        sp1txtInvdBonusCurnt.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdBonusCurnt")].Visibility = Visibility.Visible;



                        sp1spInvdPriceCurnt.Visibility = Visibility.Visible;
                        sp1lblInvdPriceCurnt.Visibility = Visibility.Visible;
                        sp1txtInvdPriceCurnt.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceCurnt")].Visibility = Visibility.Visible;


                        sp1spInvdPriceAllCurnt.Visibility = Visibility.Visible;
                        sp1lblInvdPriceAllCurnt.Visibility = Visibility.Visible;
                        sp1txtInvdPriceAllCurnt.Visibility = Visibility.Visible;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAllCurnt")].Visibility = Visibility.Visible;

                        lblSalesManId.Visibility = Visibility.Visible;
                        cmbSalesManId.Visibility = Visibility.Visible;


                        // As on the stock count, the quantity caption becomes actual quantity.
                        sp1lblInvdQuantity.Content = RENVAREXMessages.ActualQuantity;
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantity")].Header = RENVAREXMessages.ActualQuantity;


                        // OrderOffer shows the fetch button and caption. Revenue and foreign
                        // currency are hidden.
                        btnGetInv.Visibility = Visibility.Visible;
                        lblGetInv.Visibility = Visibility.Visible;

                        btnGetInv.Visibility = Visibility.Visible;
                        lblGetInv.Visibility = Visibility.Visible;

                        ckbGetRevenue.Visibility = Visibility.Collapsed;


                        ckbInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
                    }

                    // Only offerTemporary can be flagged for the mobile app.
                    if (_VchrTypeWindowScreen == VoucherTypes.offerTemporary)
                    {
                        // offerTemporary also brings back repeat, which was hidden for all offer
                        // types above.
                        ckbInvToAndroidFlag.Visibility = Visibility.Visible;
                        ckbRepeat.Visibility = Visibility.Visible;
                    }
                }
                else if (_VchrTypeWindowScreen == VoucherTypes.OrderOfferToZero)
                {
                    // OrderOfferToZero gets the package caption and shows the date range.
                    lblFrmName.Content = RENVAREXMessages.InvPackag;

                    lblInvDateFrom.Visibility = Visibility.Visible;
                    dtpInvDateFrom.Visibility = Visibility.Visible;

                    lblInvDateTo.Visibility = Visibility.Visible;
                    dtpInvDateTo.Visibility = Visibility.Visible;


                    // The account number, name and their search buttons are hidden for this type.
                    lblAccNum.Visibility = Visibility.Collapsed;
                    txtAccNum.Visibility = Visibility.Collapsed;
                    btnSearchAccNum.Visibility = Visibility.Collapsed;

                    lblAccName.Visibility = Visibility.Collapsed;
                    txtAccName.Visibility = Visibility.Collapsed;
                    btnSOAcc.Visibility = Visibility.Collapsed;
                    btnSearchAccName.Visibility = Visibility.Collapsed;


                    // The offer flag, foreign currency, profit and total cost are hidden here.
                    ckbInvOfferFlag.Visibility = Visibility.Collapsed;
                    ckbInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;


                    lblProfit.Visibility = Visibility.Collapsed;
                    txtProfit.Visibility = Visibility.Collapsed;


                    lblInvTotalCost.Visibility = Visibility.Collapsed;
                    txtInvTotalCost.Visibility = Visibility.Collapsed;

                }

            }
            else if (_VchrTypeWindowScreen == VoucherTypes.InvoicePos
                || _VchrTypeWindowScreen == VoucherTypes.InvoicePosReturn)
            {

                // POS invoices and their returns keep the form caption from XAML. They hide tab 2,
                // the voucher type, guide account, tax and cash account.
                tabItem2.Visibility = Visibility.Collapsed;

                lblVchrTypeId.Visibility = Visibility.Collapsed;
                cmbVchrTypeId.Visibility = Visibility.Collapsed;

                lblAccGuideIdInv.Visibility = Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = Visibility.Collapsed;


                lblTaxId.Visibility = Visibility.Collapsed;
                cmbTaxId.Visibility = Visibility.Collapsed;

                cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                lblAccIdCashAccount.Visibility = Visibility.Collapsed;


                // The per-line store search and per-line store are hidden for POS.
                sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1btnStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Collapsed;


                sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetails.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Collapsed;


                // The offer flag, price option, repeat, tax-included and delivery are hidden
                // first.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;

                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;

                ckbRepeat.Visibility = Visibility.Collapsed;

                ckbInvIsTaxIncludedFlag.Visibility = Visibility.Collapsed;

                lblInvDlvrDate.Visibility = Visibility.Collapsed;
                dtpInvDlvrDate.Visibility = Visibility.Collapsed;

                txtInvDlvrTime.Visibility = Visibility.Collapsed;

                // Tax-included and the price option are shown again right after, so POS ends with
                // both visible and with repeat and delivery hidden.
                ckbInvIsTaxIncludedFlag.Visibility = Visibility.Visible;

                lblComIdInvPriceOption.Visibility = Visibility.Visible;
                cmbComIdInvPriceOption.Visibility = Visibility.Visible;

                // POS always shows the salesman.
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;

                // The branch override for POS also shows the header store and clears
                // _CostCenterId.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1 && RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    lblBrnchId.Visibility = Visibility.Visible;
                    cmbBrnchId.Visibility = Visibility.Visible;


                    //if store referes to branches
                    lblStorId.Visibility = Visibility.Visible;
                    cmbStorId.Visibility = Visibility.Visible;



                    _CostCenterId = 0;

                    lblCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterName.Visibility = Visibility.Collapsed;
                    btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                }
            }
            else if (_VchrTypeWindowScreen == VoucherTypes.NoticeOfTheDebit || _VchrTypeWindowScreen == VoucherTypes.NoticeOfTheCredit)
            {
                // Only the caption tells a debit note from a credit note here. The layout below is
                // the same for both.
                if (_VchrTypeWindowScreen == VoucherTypes.NoticeOfTheDebit)
                {
                    lblFrmName.Content = RENVAREXMessages.NoticeOfTheDebit;
                }
                else
                {
                    lblFrmName.Content = RENVAREXMessages.NoticeOfTheCredit;
                }



                // Notes hide tab 2, the price option and repeat.
                tabItem2.Visibility = Visibility.Collapsed; //query




                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;
                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;

                ckbRepeat.Visibility = Visibility.Collapsed;


                // First, next, previous and last are hidden only for notes, so a note cannot be
                // browsed with them.
                btnFirst.Visibility = Visibility.Collapsed;
                btnNext.Visibility = Visibility.Collapsed;
                btnPrevious.Visibility = Visibility.Collapsed;
                btnLast.Visibility = Visibility.Collapsed;


                // Notes hide the offer flag and the date range.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;

                lblInvDateFrom.Visibility = Visibility.Collapsed;
                dtpInvDateFrom.Visibility = Visibility.Collapsed;

                lblInvDateTo.Visibility = Visibility.Collapsed;
                dtpInvDateTo.Visibility = Visibility.Collapsed;


                // Every regular discount column, local and foreign, is hidden for notes.
                sp1spInvdDiscountSubOne.Visibility = Visibility.Collapsed;
                sp1txtInvdDiscountSubOne.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubOne")].Visibility = Visibility.Collapsed;


                sp1spInvdFDiscountSubOne.Visibility = Visibility.Collapsed;
                sp1txtInvdFDiscountSubOne.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFDiscountSubOne")].Visibility = Visibility.Collapsed;


                sp1spInvdDiscountPercentSub.Visibility = Visibility.Collapsed;
                sp1txtInvdDiscountPercentSub.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountPercentSub")].Visibility = Visibility.Collapsed;


                sp1spInvdDiscountSub.Visibility = Visibility.Collapsed;
                sp1txtInvdDiscountSub.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSub")].Visibility = Visibility.Collapsed;


                sp1spInvdFDiscountSub.Visibility = Visibility.Collapsed;
                sp1txtInvdFDiscountSub.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFDiscountSub")].Visibility = Visibility.Collapsed;







                // The temporary price, total and discount columns replace the hidden ones, each in
                // the editor and the grid.
                sp1spInvdPriceAllTemp.Visibility = Visibility.Visible;
                sp1txtInvdPriceAllTemp.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAllTemp")].Visibility = Visibility.Visible;


                sp1spInvdTotalTemp.Visibility = Visibility.Visible;
                sp1txtInvdTotalTemp.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalTemp")].Visibility = Visibility.Visible;


                sp1spInvdDiscountPercentSubTemp.Visibility = Visibility.Visible;
                sp1txtInvdDiscountPercentSubTemp.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp")].Visibility = Visibility.Visible;

                sp1spInvdDiscountSubOneTemp.Visibility = Visibility.Visible;
                sp1txtInvdDiscountSubOneTemp.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubOneTemp")].Visibility = Visibility.Visible;

                sp1spInvdDiscountSubTemp.Visibility = Visibility.Visible;
                sp1txtInvdDiscountSubTemp.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSubTemp")].Visibility = Visibility.Visible;

            }
            else if (_VchrTypeWindowScreen == VoucherTypes.SaleOrderReservation)
            {
                // SaleOrderReservation hides the date range, tab 2, voucher type, guide, tax and
                // cash account.
                lblInvDateFrom.Visibility = Visibility.Collapsed;
                dtpInvDateFrom.Visibility = Visibility.Collapsed;

                lblInvDateTo.Visibility = Visibility.Collapsed;
                dtpInvDateTo.Visibility = Visibility.Collapsed;



                tabItem2.Visibility = Visibility.Collapsed; //query



                lblVchrTypeId.Visibility = Visibility.Collapsed;
                cmbVchrTypeId.Visibility = Visibility.Collapsed;

                lblAccGuideIdInv.Visibility = Visibility.Collapsed;
                cmbAccGuideIdInv.Visibility = Visibility.Collapsed;


                lblTaxId.Visibility = Visibility.Collapsed;
                cmbTaxId.Visibility = Visibility.Collapsed;

                cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                lblAccIdCashAccount.Visibility = Visibility.Collapsed;


                // The per-line store search and per-line store are hidden.
                sp1spStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                sp1btnStorIdDetailsSearch.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Collapsed;


                sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                sp1lblStorIdDetails.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Collapsed;




                // The offer flag, price option and repeat are hidden first.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;




                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;

                ckbRepeat.Visibility = Visibility.Collapsed;


                // The reservation gets its menu caption and shows delivery date and time.
                lblFrmName.Content = RENVAREXMessages.mnuInvSaleOrderReservation;

                lblInvDlvrDate.Visibility = Visibility.Visible;
                dtpInvDlvrDate.Visibility = Visibility.Visible;

                txtInvDlvrTime.Visibility = Visibility.Visible;


                // The invoiced checkbox appears only on this window.
                ckbInvInvoicedFlag.Visibility = Visibility.Visible;



                // Tax-included, the price option and the salesman are shown. The price option
                // comes back after being hidden just above.
                ckbInvIsTaxIncludedFlag.Visibility = Visibility.Visible;

                lblComIdInvPriceOption.Visibility = Visibility.Visible;
                cmbComIdInvPriceOption.Visibility = Visibility.Visible;

                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;

                // Same branch override, showing the header store and clearing _CostCenterId.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1 && RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    lblBrnchId.Visibility = Visibility.Visible;
                    cmbBrnchId.Visibility = Visibility.Visible;


                    //if store referes to branches
                    lblStorId.Visibility = Visibility.Visible;
                    cmbStorId.Visibility = Visibility.Visible;



                    _CostCenterId = 0;

                    lblCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterName.Visibility = Visibility.Collapsed;
                    btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                }


            }
            else if (_VchrTypeWindowScreen == VoucherTypes.ViewInvoices)
            {
                // The viewer shows the date range used to search invoices.
                lblInvDateFrom.Visibility = Visibility.Visible;
                dtpInvDateFrom.Visibility = Visibility.Visible;

                lblInvDateTo.Visibility = Visibility.Visible;
                dtpInvDateTo.Visibility = Visibility.Visible;
                // Repeat is hidden when either joined vouchers or custom made weave is active.
                if (RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1
                    || RENVAREXCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                {
                    // The viewer hides repeat when either joined vouchers or custom made weave is
                    // on.
                    ckbRepeat.Visibility = Visibility.Collapsed;
                }
                // Unlike the default rule, either store setting alone switches the viewer to a
                // store per line, whatever the invoice type.
                if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1)
                {
                    // This viewer rule does not exclude OutCurentStor and does not check the sale
                    // type.
                    lblStorId.Visibility = Visibility.Collapsed;
                    cmbStorId.Visibility = Visibility.Collapsed;


                    sp1spStorIdDetailsSearch.Visibility = Visibility.Visible;
                    sp1lblStorIdDetailsSearch.Visibility = Visibility.Visible;
                    sp1spStorIdDetailsSearch.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnStorIdDetailsSearchDGHeader")].Visibility = Visibility.Visible;


                    sp1spStorIdDetails.Visibility = Visibility.Visible;
                    sp1lblStorIdDetails.Visibility = Visibility.Visible;
                    sp1cmbStorIdDetails.Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorIdDetails")].Visibility = Visibility.Visible;
                }

                // The export flag and downpayment follow the same settings as on sale windows.
                if (RENVAREXCommonDic.SpecialSetting["Appear_Foreign_Sale"] == 1)
                {
                    ckbInvIsExportInvFlag.Visibility = Visibility.Visible;
                }


                if (RENVAREXCommonDic.SpecialSetting["ActiveInvDownpayment"] == 1)
                {
                    lblInvDownpayment.Visibility = Visibility.Visible;
                    txtInvDownpayment.Visibility = Visibility.Visible;
                }




                // Only the viewer shows btnOpenInv.
                btnOpenInv.Visibility = Visibility.Visible;


                // The viewer hides the offer flag, profit, total cost and tab 2.
                ckbInvOfferFlag.Visibility = Visibility.Collapsed;


                lblProfit.Visibility = Visibility.Collapsed;
                txtProfit.Visibility = Visibility.Collapsed;


                lblInvTotalCost.Visibility = Visibility.Collapsed;
                txtInvTotalCost.Visibility = Visibility.Collapsed;

                tabItem2.Visibility = Visibility.Collapsed;

                // The viewer uses the sale captions for both the form and the guide account.
                lblFrmName.Content = RENVAREXMessages.InvSale;

                lblAccGuideIdInv.Content = RENVAREXMessages.InvSaleAcc; //Guide Acc

                // The viewer applies the branch over cost center rule as well, clearing
                // _CostCenterId.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    lblBrnchId.Visibility = Visibility.Visible;
                    cmbBrnchId.Visibility = Visibility.Visible;

                    _CostCenterId = 0;

                    lblCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterNum.Visibility = Visibility.Collapsed;
                    txtCostCenterName.Visibility = Visibility.Collapsed;
                    btnSearchCostCenterName.Visibility = Visibility.Collapsed;
                }

                // The viewer shows the salesman and the second note without a setting.
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;


                txtInvNote2.Visibility = Visibility.Visible;

                // The joined cost, design and create order rules mirror the sale branch.
                if (RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDetDGHeader")].Visibility = Visibility.Visible;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdJoinInvCost")].Visibility = Visibility.Visible;
                }




                if (RENVAREXCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvDesignDGHeader")].Visibility = Visibility.Visible;
                }


                if (RENVAREXCommonDic.SpecialSetting["InvCreateOrder"] == 1)
                {
                    btnCreateOrder.Visibility = Visibility.Visible;
                }


                // The delivery date and time follow the same sales setting.
                if (RENVAREXCommonDic.SpecialSetting["ActiveDeliveryDateInSales"] == 1)
                {
                    lblInvDlvrDate.Visibility = Visibility.Visible;
                    dtpInvDlvrDate.Visibility = Visibility.Visible;

                    txtInvDlvrTime.Visibility = Visibility.Visible;
                }


            }

            // _FirstTime starts at 0 on every new page.
            _FirstTime = 0;
            // TabOrder, MyValidation and MyToolTips run only after every visibility decision above
            // is made. Any code that depends on which controls are visible should therefore stay
            // ahead of these calls.
            TabOrder();
            // Validation and tooltips are set up after TabOrder, once all visibility is final.
            MyValidation();
            MyToolTips();

            // The loading message is set before the indicator is turned on.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator is switched on before the service request at the end of the
            // constructor. It stays on until something outside this constructor switches it off.
            MybusyIndicator.IsBusy = true;

            // The currency, rate and foreign currency label are hidden for every type here, after
            // the branches, so no branch can leave them visible.
            cmbCurId.Visibility = Visibility.Collapsed;
            txtRateAmount.Visibility = Visibility.Collapsed;

            lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;

            // The POS return label is hidden for every type.
            lblReturnFromPOS.Visibility = Visibility.Collapsed;

            #region new TextChangeFlag
            // Every TextChangeFlag below shares the single _TextChangedFlag instance. An edit in
            // any of the registered boxes therefore sets the same flag, and no one box can be told
            // apart from the others through it. The instances are not kept in any field.
            new TextChangeFlag(dtpInvVchrDate, _TextChangedFlag);
            // The item number, name and account boxes of the line editor are tracked together with
            // the voucher date.
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmNumOrginal, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNumD, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNameD, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNumD2, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNameD2, _TextChangedFlag);
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);

            // This uses the same pair of settings as the dimension block near the top, tested the
            // other way round. The length, width and number boxes are only tracked when they were
            // left visible. Height is tracked only when Appear_Hight_Width_Height_Count is 1.
            if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
            {
                // Length and width are tracked when either dimension setting is on.
                new TextChangeFlag(sp1txtInvdLength, _TextChangedFlag);
                new TextChangeFlag(sp1txtInvdWidth, _TextChangedFlag);
                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    new TextChangeFlag(sp1txtInvdHeight, _TextChangedFlag);
                }

                // The number box is tracked with length and width.
                new TextChangeFlag(sp1txtInvdNumber, _TextChangedFlag);
            }


            // Quantity, bonus and both cost boxes are always tracked, whatever their visibility.
            new TextChangeFlag(sp1txtInvdQuantity, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdBonus, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdCost, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFCost, _TextChangedFlag);


            // The cost edit boxes are tracked for every type, even where they stay hidden.
            new TextChangeFlag(sp1txtInvdCostEditPercent, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdCostEdit, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdCostEditTotal, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdCmsnExpnss, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFCmsnExpnss, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdFCostEdit, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFCostEditTotal, _TextChangedFlag);


            // All discount boxes, local and foreign, are tracked.
            new TextChangeFlag(sp1txtInvdDiscountPercentSub, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdDiscountSubOne, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFDiscountSubOne, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdDiscountSub, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFDiscountSub, _TextChangedFlag);

            // The additional amount totals and the tax boxes are tracked.
            new TextChangeFlag(sp1txtInvdTotalAddAmount, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFTotalAddAmount, _TextChangedFlag);


            new TextChangeFlag(sp1txtInvdTotalTax, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFTotalTax, _TextChangedFlag);



            // Prices, totals, total costs and before-tax totals in both currencies are tracked.
            new TextChangeFlag(sp1txtInvdPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFPrice, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdPriceAll, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFPriceAll, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdTotal, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFTotal, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdTotalCost, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFTotalCost, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdTotalBeforeTax, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFTotalBeforeTax, _TextChangedFlag);


            // The sale price, customs prices and salesman fields are tracked for every type.
            new TextChangeFlag(sp1txtInvdSalePrice, _TextChangedFlag);

            new TextChangeFlag(sp1txtInvdCustomsPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdFCustomsPrice, _TextChangedFlag);



            new TextChangeFlag(sp1txtInvdSalesmanPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdSalesmanDiscountPercent, _TextChangedFlag);


            // The cost center and account header boxes are tracked.
            new TextChangeFlag(txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(txtCostCenterName, _TextChangedFlag);


            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);


            // The voucher number, both rate boxes, note, order number, delivery time and image
            // number are tracked.
            new TextChangeFlag(txtInvVchrNum, _TextChangedFlag);
            new TextChangeFlag(txtRateAmount, _TextChangedFlag);
            new TextChangeFlag(txtRateAmount2, _TextChangedFlag);
            new TextChangeFlag(txtInvNote, _TextChangedFlag);
            new TextChangeFlag(txtInvPurchasesOrderNum, _TextChangedFlag);
            new TextChangeFlag(txtInvDlvrTime, _TextChangedFlag);
            new TextChangeFlag(txtInvImgNum, _TextChangedFlag);


            // The header totals, discount, tax, downpayment and purchase expenses are tracked.
            new TextChangeFlag(txtInvTotalCost, _TextChangedFlag);
            new TextChangeFlag(txtProfit, _TextChangedFlag);


            new TextChangeFlag(txtInvTotalBeforDiscount, _TextChangedFlag);
            new TextChangeFlag(txtInvTotalDiscount, _TextChangedFlag);
            new TextChangeFlag(txtInvPercentDiscount, _TextChangedFlag);
            new TextChangeFlag(txtInvTotalAfterDiscount, _TextChangedFlag);
            new TextChangeFlag(txtInvTotalTax, _TextChangedFlag);
            new TextChangeFlag(txtInvTotal, _TextChangedFlag);
            new TextChangeFlag(txtInvDownpayment, _TextChangedFlag);
            new TextChangeFlag(txtInvPurchasExp, _TextChangedFlag);


            // The housekeeper income boxes are tracked whatever the housekeeper setting. Only the
            // housekeeper account boxes depend on it, further down.
            new TextChangeFlag(txtInvHousekeeperIncome, _TextChangedFlag);
            new TextChangeFlag(txtInvFHousekeeperIncome, _TextChangedFlag);

            // The additional amount percent editor is the last box tracked unconditionally.
            new TextChangeFlag(sp1txtInvdAddAmntPercent, _TextChangedFlag);
            #endregion

            // Tabs 3, 4 and 5 start collapsed and are reopened only by their own settings just
            // below.
            tabItem3.Visibility = Visibility.Collapsed;

            // Tab 4 is reopened with tab 3 under the housekeeper setting.
            tabItem4.Visibility = Visibility.Collapsed;

            // Tab 5 is reopened only by AppearExtraFielsInInvoice.
            tabItem5.Visibility = Visibility.Collapsed;
            // The housekeeper grid columns get their number format and the tracked account boxes
            // only when ActiveHousekeeperInInvoice is 1. This matches the dg3 and dg4 registration
            // with _LangPermSetting and the creation of _obsInvHousekeeper_AccTmp. With the
            // setting off, that collection stays unassigned, so any use of it must be guarded by
            // the same setting.
            if (RENVAREXCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
            {
                // Both housekeeper amount columns must be DataGridTextColumns, or the as-cast
                // gives null and the format assignment throws.
                dg3txtInvHkAmount = Tools.GetColFromColName(dg3, "dg3txtInvHkAmount") as DataGridTextColumn;
                dg3txtInvHkAmount.Binding.StringFormat = CommonValues.DigitFormat;

                dg3txtInvHkFAmount = Tools.GetColFromColName(dg3, "dg3txtInvHkFAmount") as DataGridTextColumn;
                dg3txtInvHkFAmount.Binding.StringFormat = CommonValues.DigitFormat;

                // The housekeeper account boxes are tracked only when the feature is on.
                new TextChangeFlag(txtAccNumHousekeeper, _TextChangedFlag);
                new TextChangeFlag(txtAccNameHousekeeper, _TextChangedFlag);


                // Tabs 3 and 4 are shown together.
                tabItem3.Visibility = Visibility.Visible;
                tabItem4.Visibility = Visibility.Visible;
            }


            if (RENVAREXCommonDic.SpecialSetting["AppearExtraFielsInInvoice"] == 1)
            {

                // Tab 5 becomes visible under this setting alone.
                tabItem5.Visibility = Visibility.Visible;
            }

            if (RENVAREXCommonDic.SpecialSetting["ShowUserNameAndDateInInvoice"] == 1)
            {
                // The user name and date label is cleared before it is shown with its border.
                lblUsernameAndDate.Content = "";
                lblUsernameAndDate.Visibility = Visibility.Visible;
                brdUsernameAndDate.Visibility = Visibility.Visible;
            }


            // Both branches below start one asynchronous WCF request and return at once. Results
            // arrive later in the completion handlers, so no control filled from service data has
            // its items when the constructor ends.
            lock (this)
            {
                // When Active_Auto_Voucher is 1, only GetGenAccMainRefAccounts is requested here
                // and FillComboes is not called from this constructor. With any other value, the
                // FillComboes path runs instead. The two paths never both run.
                if (RENVAREXCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
                {
                    // _MybusyIndicatorCount goes up once for each request started here. Only one
                    // of the two branches runs, so it goes up by exactly one per constructor call.
                    _MybusyIndicatorCount++; //2011-04-06

                    // The vouchers client comes from the shared factory. Its completion handler is
                    // attached before the call starts, so the result reaches
                    // GetGenAccMainRefAccounts_Completed.
                    svcVouchersClient clien = RenvarexWcfFactory.Create<svcVouchersClient>();
                    clien.GetGenAccMainRefAccountsCompleted += new EventHandler<GetGenAccMainRefAccountsCompletedEventArgs>(GetGenAccMainRefAccounts_Completed);
                    // The call starts and returns at once. The reference accounts arrive only in
                    // the handler.
                    clien.GetGenAccMainRefAccountsAsync();
                }
                else
                {
                    // Each option enabled in SpecialSetting adds its key with the value 1. A
                    // disabled option is left out entirely rather than sent as 0, so the service
                    // should test whether the key is present. When no option is on, an empty
                    // dictionary is sent.
                    Dictionary<string, decimal> dictionary = new Dictionary<string, decimal>();
                    // Each SpecialSetting flag maps to its own key. For example, Get_User_Acc 1
                    // and Get_User_Store 1 with the rest at 0 send {"User_Acc": 1, "User_Store":
                    // 1}.
                    if (RENVAREXCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
                    {
                        dictionary.Add("User_Cost_Center", 1);
                    }
                    // This key follows the same setting that shows the branch selector, so a
                    // branch combo is requested whenever the selector is visible.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                    {
                        dictionary.Add("User_Branch", 1);
                    }
                    if (RENVAREXCommonDic.SpecialSetting["Get_User_Acc"] == 1)
                    {
                        dictionary.Add("User_Acc", 1);
                    }
                    if (RENVAREXCommonDic.SpecialSetting["Get_User_Store"] == 1)
                    {
                        dictionary.Add("User_Store", 1);
                    }
                    if (RENVAREXCommonDic.SpecialSetting["Get_User_Salesman"] == 1)
                    {
                        dictionary.Add("User_Salesman", 1);
                    }
                    // ActiveBourse is sent under its own name, next to the commission expense
                    // columns shown by the same setting.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveBourse"] == 1)
                    {
                        dictionary.Add("ActiveBourse", 1);
                    }

                    /*s_2019-10-23*/
                    if (_VchrTypeWindowScreen == VoucherTypes.InvoicePos)
                    {
                        // Only InvoicePos adds the original type, chosen by screen name.
                        // "mnuInvOutInward" gives OutwardInward, "mnuInvSale" gives Sale, and any
                        // other name adds nothing.
                        if (_ScreenPerm == "mnuInvOutInward") dictionary.Add("VoucherTypesOriginal", VoucherTypes.OutwardInward);
                        else if (_ScreenPerm == "mnuInvSale") dictionary.Add("VoucherTypesOriginal", VoucherTypes.Sale);
                    }
                    /*e_2019-10-23*/

                    _MybusyIndicatorCount++; //2011-04-06
                    // The invoices client comes from the same factory as on the other path.
                    InvInvoicesService.svcInvoicesClient svcInv = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    // The handler is attached before the asynchronous call, so the combo data
                    // reaches FillComboes_Completed.
                    svcInv.FillComboesCompleted += new EventHandler<InvInvoicesService.FillComboesCompletedEventArgs>(FillComboes_Completed);	//2011-06-01
                    // The window's voucher type goes first, followed by the option flags. The
                    // trailing argument is always 0 on this path.
                    svcInv.FillComboesAsync(_VchrTypeWindowScreen, dictionary, 0);
                }
            }


        }
        #endregion








    }
}
