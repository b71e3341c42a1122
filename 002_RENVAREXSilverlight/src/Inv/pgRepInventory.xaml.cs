using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.ServiceModel;
using System.ServiceModel.Channels;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.UserControls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        #region Variables
        string _ScreenPerm = "";
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();

        Dictionary<decimal, List<Entities.Reference.GenVoucherTypes>> _DicVoucherTypesSub = new Dictionary<decimal, List<Entities.Reference.GenVoucherTypes>>();

        #endregion Variables
        /// <summary>
        /// Builds the filter screen for one report. vScreenType picks the branch below and forms
        /// the permission key. It must match one of the literal report names exactly
        /// (case-sensitive). Any other value, including null, gets only the shared defaults and no
        /// report title.
        /// </summary>
        public pgRepInventory(string vScreenType)
        {
            _LenBalanceItem = 7;
            _ScreenType = vScreenType;
            _FirstTimeFlag = true;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _DisAppearCost = 0;
            // A null screen type gives the bare key "mnu" rather than throwing, because of the ??
            // fallback.
            _ScreenPerm = "mnu" + (vScreenType ?? "");
            if (_Lng == RENVAREXLaneguage.AR)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.ENG)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permission and language setup runs asynchronously over LayoutRoot. The rest of the
            // constructor does not wait for it, and GetPerm_Completed may run after the visibility
            // rules below are applied.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page starts fully transparent. Nothing in this constructor sets the opacity
            // back.
            LayoutRoot.Opacity = 0;
            TabOrder();
            MyToolTips();

            // CurrentCulture is cloned before editing because the thread's culture object can be
            // read-only. Editing the clone and assigning it back avoids an
            // InvalidOperationException. The change is per thread, so it affects all later
            // formatting and parsing on this thread, not only this page.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // Currency values show three decimals with "/" as the separator. For example, 12.5
            // formats its number part as 12/500.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // Short dates use year/month/day. For example, 5 March 2017 displays as 2017/03/05.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";

            // All twelve boxes are wired to the same _TextChangedFlag instance, so they report
            // into one shared flag rather than one flag each.
            new TextChangeFlag(txtItmNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtItmNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtItmNumTo, _TextChangedFlag);
            new TextChangeFlag(txtItmNameTo, _TextChangedFlag);
            new TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(txtAccNameTo, _TextChangedFlag);
            new TextChangeFlag(txtStorNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtStorNameTo, _TextChangedFlag);
            new TextChangeFlag(txtItmNameMainFrom, _TextChangedFlag);
            new TextChangeFlag(txtItmNameMainTo, _TextChangedFlag);

            // Pack-style resource paths point into the HIT.Silverlight assembly. Renaming the
            // assembly or moving the image breaks these loads.
            _imgPrint = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));

            _imgExcel = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // These fields start hidden for every report type. Only the branches that need them
            // turn them back on, such as RepInventory, RepItemSerials, RepSaleReservation and
            // RepVouchersMovement.
            txtStartFromNum.Text = "";
            lblStartFromNum.Visibility = Visibility.Collapsed;
            txtStartFromNum.Visibility = Visibility.Collapsed;
            lblCshBoxId.Visibility = Visibility.Collapsed;
            txtCshBoxId.Visibility = Visibility.Collapsed;
            cmbDateOptions.Visibility = Visibility.Collapsed;
            cmbOtherFilter.Visibility = Visibility.Collapsed;
            lblOtherFilter.Visibility = Visibility.Collapsed;
            lblInvVchrNum.Visibility = Visibility.Collapsed;
            txtInvVchrNum.Visibility = Visibility.Collapsed;
            lblLevel.Visibility = Visibility.Collapsed;
            cmbLevel.Visibility = Visibility.Collapsed;

            #region RepTax
            // Each branch sets only the controls it cares about. Anything a branch does not touch
            // keeps its XAML default, or the hidden state set just above.
            if (_ScreenType == "RepTax")
            {
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;
                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;
                // A zero star height collapses the whole grid row, so its space goes too, not just
                // its controls.
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                // The title comes from the localized message set, so it follows the current
                // language.
                lblFrmName.Content = HITMessages.RepTax;

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                Visibility.Visible;

                // In the tax report, the statement-type box is relabelled as a tax selector.
                lblStatementType.Content = HITMessages.Tax;
                cmbStatementType.Visibility = Visibility.Visible;

                btnSearchItmNumFrom.Visibility =
                lblItmNumFrom.Visibility =
                txtItmNumFrom.Visibility =
                btnSearchItmNumFrom.Visibility =
                lblItmNameFrom.Visibility =
                txtItmNameFrom.Visibility =
                btnSearchItmNameFrom.Visibility =
                lblItmNumTo.Visibility =
                txtItmNumTo.Visibility =
                btnSearchItmNumTo.Visibility =
                lblItmNameTo.Visibility =
                txtItmNameTo.Visibility =
                btnSearchItmNameTo.Visibility =
                Visibility.Collapsed;

                grwItms.Height = new GridLength(0, GridUnitType.Star);
                grwAcc.Height = new GridLength(0, GridUnitType.Star);
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                Visibility.Collapsed;

                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);

                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);

                ckbPrintZeroMovementItems.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);
            }
                #endregion RepTax
            #region ItemContract
            else if (_ScreenType == "ItemContract")
            {
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;
                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.ItemContract;

                // The voucher type and sub-type pickers stay visible for item contracts. All item,
                // account, store and unit filters are hidden.
                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                Visibility.Visible;

                btnSearchItmNumFrom.Visibility =
                lblItmNumFrom.Visibility =
                txtItmNumFrom.Visibility =
                btnSearchItmNumFrom.Visibility =
                lblItmNameFrom.Visibility =
                txtItmNameFrom.Visibility =
                btnSearchItmNameFrom.Visibility =
                lblItmNumTo.Visibility =
                txtItmNumTo.Visibility =
                btnSearchItmNumTo.Visibility =
                lblItmNameTo.Visibility =
                txtItmNameTo.Visibility =
                btnSearchItmNameTo.Visibility =
                lblStatementType.Visibility =
                cmbStatementType.Visibility =
                Visibility.Collapsed;

                grwItms.Height = new GridLength(0, GridUnitType.Star);

                grwAcc.Height = new GridLength(0, GridUnitType.Star);
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                lblStorNameFrom.Visibility =
                txtStorNameFrom.Visibility =
                btnSearchStorNameFrom.Visibility =
                lblStorNameTo.Visibility =
                txtStorNameTo.Visibility =
                btnSearchStorNameTo.Visibility =
                Visibility.Collapsed;
                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);

                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);

                ckbPrintZeroMovementItems.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);
            }
                #endregion ItemContract
            #region RepInventory
            else if (_ScreenType == "RepInventory")
            {
                // Of the branches, only the stock report always shows the date-options combo. The
                // voucher movement report shows it only when its setting is on.
                cmbDateOptions.Visibility = Visibility.Visible;
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.RepInventory;

                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                Visibility.Collapsed;

                // The stock report is the only branch here that shows the level combo together
                // with the zero-movement option.
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                lblLevel.Visibility =
                cmbLevel.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                Visibility.Visible;
            }
                #endregion RepInventory
            #region RepItemMovement
            else if (_ScreenType == "RepItemMovement")
            {
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.RepItemMovement;

                // A zero-height item movement row hides that section for this report. The voucher
                // movement branch reopens it at a fixed 70 pixels.
                grwItemMovement.Height = new GridLength(0, GridUnitType.Star);

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                lblStatementType.Visibility =
                cmbStatementType.Visibility =
                Visibility.Collapsed;

                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                grwAcc.Height = new GridLength(0, GridUnitType.Star);
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                Visibility.Collapsed;

                // Unit types stay visible only for the item movement report.
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                Visibility.Visible;

                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);
            }
                #endregion RepItemMovement
            #region RepLimitOrderQuantity
            else if (_ScreenType == "RepLimitOrderQuantity")
            {
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.RepLimitOrderQuantity;

                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;

                grwItemMovement.Height = new GridLength(0, GridUnitType.Star);

                // Both date pickers are hidden for reorder limits. The To date is still set to
                // today further down.
                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                lblStatementType.Visibility =
                cmbStatementType.Visibility =

                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblFromDate.Visibility =
                dtpFromDate.Visibility =
                lblToDate.Visibility =
                dtpToDate.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                Visibility.Collapsed;

                // The From store filter is shown only when the "ActiveLimitOrderUponStore" setting
                // is non-zero, and the To store filter is always hidden. The dictionary indexer
                // throws KeyNotFoundException if the key is absent.
                if (HITCommonDic.SpecialSetting["ActiveLimitOrderUponStore"] == 0)
                {
                    lblStorNameFrom.Visibility =
                    txtStorNameFrom.Visibility =
                    btnSearchStorNameFrom.Visibility =
                    Visibility.Collapsed;
                }
                lblStorNameTo.Visibility =
                txtStorNameTo.Visibility =
                btnSearchStorNameTo.Visibility =
                Visibility.Collapsed;

                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);


                lblOrderBy.Visibility =
                cmbOrderBy.Visibility =
                Visibility.Collapsed;
                grwOrderBy.Height = new GridLength(0, GridUnitType.Star);

                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);
            }
                #endregion RepLimitOrderQuantity
            #region RepItemSerials
            else if (_ScreenType == "RepItemSerials")
            {
                // The serials report is one of two branches that use the extra filter combo.
                // RepSaleReservation is the other.
                cmbOtherFilter.Visibility = Visibility.Visible;
                lblOtherFilter.Visibility = Visibility.Visible;
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.RepItemSerials;

                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                lblStatementType.Visibility =
                cmbStatementType.Visibility =
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =

                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                Visibility.Collapsed;

                grwAcc.Height = new GridLength(0, GridUnitType.Star);

                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);


                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);

                lblOrderBy.Visibility =
                cmbOrderBy.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                Visibility.Collapsed;
            }
                #endregion RepItemSerials
            #region RepExpDate
            else if (_ScreenType == "RepExpDate")
            {
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.RepExpDate;

                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                Visibility.Collapsed;
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                grwAcc.Height = new GridLength(0, GridUnitType.Star);
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                Visibility.Collapsed;

                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);


                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                lblOrderBy.Visibility =
                cmbOrderBy.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                Visibility.Collapsed;

                // The zero-credit option is left visible here and checked by default, so the
                // expiry report includes zero-credit items unless the user unchecks it.
                ckbPrintZeroCreditItems.IsChecked = true;
            }
                #endregion RepExpDate
            #region RepSaleReservation
            else if (_ScreenType == "RepSaleReservation")
            {
                lblInvDrivers.Visibility = Visibility.Collapsed;
                cmbInvDrivers.Visibility = Visibility.Collapsed;
                lblAreaName.Visibility = Visibility.Collapsed;
                txtAreaName.Visibility = Visibility.Collapsed;
                btnAreaNameSearch.Visibility = Visibility.Collapsed;
                lblSalesManId.Visibility = Visibility.Collapsed;
                cmbSalesManId.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.RepSaleReservation;

                lblInvdPNum.Visibility = Visibility.Collapsed;
                txtInvdPNum.Visibility = Visibility.Collapsed;
                lblInvdExpDate.Visibility = Visibility.Collapsed;
                dtpInvdExpDate.Visibility = Visibility.Collapsed;
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                Visibility.Collapsed;
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                grwAcc.Height = new GridLength(0, GridUnitType.Star);
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                Visibility.Collapsed;

                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);


                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                lblOrderBy.Visibility =
                cmbOrderBy.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                Visibility.Collapsed;

                // Reservations add the extra filter and a voucher number field, which stay hidden
                // for all other reports.
                cmbOtherFilter.Visibility =
                lblOtherFilter.Visibility =
                lblInvVchrNum.Visibility =
                txtInvVchrNum.Visibility =
                Visibility.Visible;
            }
                #endregion RepSaleReservation
            #region RepVouchersMovement
            else if (_ScreenType == "RepVouchersMovement")
            {
                // The starting-number field appears only when this setting equals exactly 1. Any
                // other value keeps the default hidden state.
                if (HITCommonDic.SpecialSetting["ActiveStartNumberingFromNumInVoucherMovement"] == 1)
                {
                    lblStartFromNum.Visibility = Visibility.Visible;
                    txtStartFromNum.Visibility = Visibility.Visible;
                
                }
                lblFrmName.Content = HITMessages.RepVouchersMovement;

                // The date-options combo appears only when this setting equals exactly 1.
                if (HITCommonDic.SpecialSetting["ActiveDateOptionsInVouchersMovementReprt"] == 1)
                {
                    cmbDateOptions.Visibility = Visibility.Visible;
                }

                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;

                lblInvdPNum.Visibility =
                txtInvdPNum.Visibility =

                lblInvdExpDate.Visibility =
                dtpInvdExpDate.Visibility =
                Visibility.Collapsed;

                grwExpDate.Height = new GridLength(0, GridUnitType.Star);

                // A fixed 70-pixel height reopens a row that other branches set to zero star.
                grwItemMovement.Height = new GridLength(70, GridUnitType.Pixel);

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                lblStatementType.Visibility =
                cmbStatementType.Visibility =
                Visibility.Visible;

                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
                rdbInvTakingSerialsFromUs.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsFromOut.Visibility = Visibility.Collapsed;
                rdbInvTakingSerialsOnly.Visibility = Visibility.Collapsed;

                // The account row is reopened at 70 pixels so the account range filters shown
                // below have room.
                grwAcc.Height = new GridLength(70, GridUnitType.Pixel);
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =
                btnSearchAccNumFrom.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                btnSearchAccNameFrom.Visibility =
                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                btnSearchAccNumTo.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                btnSearchAccNameTo.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                Visibility.Visible;

                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                Visibility.Collapsed;
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);
            }
                #endregion RepVouchersMovement
            #region RepInventoryTotal
            else if (_ScreenType == "RepInventoryTotal")
            {
                // This title is an inline literal instead of a localized message. Arabic text is
                // used for AR and English for every other language.
                lblFrmName.Content = _Lng == RENVAREXLaneguage.AR ? "التقرير الأجمالي" : "Inventory total";

                lblVoucherTypes.Visibility =
                lblVoucherTypesSub.Visibility =
                cmbVoucherTypes.Visibility =
                cmbVoucherTypesSub.Visibility =
                lblAccNumFrom.Visibility =
                txtAccNumFrom.Visibility =

                lblAccNumTo.Visibility =
                txtAccNumTo.Visibility =
                lblAccNameFrom.Visibility =
                txtAccNameFrom.Visibility =
                lblAccNameTo.Visibility =
                txtAccNameTo.Visibility =
                lblAreaName.Visibility =
                txtAreaName.Visibility =
                lblInvDrivers.Visibility =
                cmbInvDrivers.Visibility =
                lblInvdPNum.Visibility =
                txtInvdPNum.Visibility =
                lblInvdExpDate.Visibility =
                dtpInvdExpDate.Visibility =

                lblUnitTypes.Visibility =
                cmbUnitTypes.Visibility =
                lblOrderBy.Visibility =
                cmbOrderBy.Visibility =
                lblCshBoxId.Visibility =
                txtCshBoxId.Visibility =

                lblCreditOptions.Visibility =
                cmbCreditOptions.Visibility =
                ckbPrintZeroMovementItems.Visibility =
                ckbPrintZeroCreditItems.Visibility =
                ckbItemsUponMarketCost.Visibility =
                ckbRoundQty.Visibility =
                rdbInvTakingSerialsFromUs.Visibility =
                rdbInvTakingSerialsFromOut.Visibility =
                rdbInvTakingSerialsOnly.Visibility =
                ckbStatementQuery.Visibility =
                ckbPrint2.Visibility =
                btnSearchAccNumFrom.Visibility =
                btnSearchAccNumTo.Visibility =
                btnSearchAccNameFrom.Visibility =
                btnSearchAccNameTo.Visibility =
                btnAreaNameSearch.Visibility =
                Visibility.Collapsed;
                // The salesman filter is hidden for the totals report even though its label is
                // changed further down.
                lblSalesManId.Visibility =
                cmbSalesManId.Visibility =
                Visibility.Collapsed;
                lblStatementType.Visibility =
                cmbStatementType.Visibility =
                Visibility.Visible;

                // The totals report filters by item, main item, date and store ranges, plus level.
                // The remaining rows are zeroed below.
                btnSearchItmNumFrom.Visibility =
                lblItmNumFrom.Visibility =
                txtItmNumFrom.Visibility =
                btnSearchItmNumFrom.Visibility =
                lblItmNameFrom.Visibility =
                txtItmNameFrom.Visibility =
                btnSearchItmNameFrom.Visibility =
                lblItmNumTo.Visibility =
                txtItmNumTo.Visibility =
                btnSearchItmNumTo.Visibility =
                lblItmNameTo.Visibility =
                txtItmNameTo.Visibility =
                btnSearchItmNameTo.Visibility =
                lblItmNameMainFrom.Visibility =
                txtItmNameMainFrom.Visibility =
                btnSearchItmNameMainFrom.Visibility =
                lblItmNameMainTo.Visibility =
                txtItmNameMainTo.Visibility =
                btnSearchItmNameMainTo.Visibility =
                lblFromDate.Visibility =
                dtpFromDate.Visibility =
                lblToDate.Visibility =
                dtpToDate.Visibility =
                lblStorNameFrom.Visibility =
                txtStorNameFrom.Visibility =
                lblStorNameTo.Visibility =
                txtStorNameTo.Visibility =
                lblLevel.Visibility =
                cmbLevel.Visibility =
                btnSearchStorNameFrom.Visibility =
                btnSearchStorNameTo.Visibility =
                Visibility.Visible;
                lblSalesManId.Content = "المستوى";
                grwAria.Height = new GridLength(0, GridUnitType.Star);
                grwExpDate.Height = new GridLength(0, GridUnitType.Star);
                grwItemUnit.Height = new GridLength(0, GridUnitType.Star);
                grwOrderBy.Height = new GridLength(0, GridUnitType.Star);
                grwPriceOptions.Height = new GridLength(0, GridUnitType.Star);
                grwInvTakingSerials.Height = new GridLength(0, GridUnitType.Star);
            }
            #endregion RepInventoryTotal

            // Default dates come from shared client values. Both are converted through
            // Char_To_Date, so those values must be in the form that method accepts, or
            // Convert.ToDateTime will throw.
            dtpToDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            dtpFromDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            // Reorder limits always use today as the To date, overriding the shared default.
            if (_ScreenType == "RepLimitOrderQuantity")
            {
                dtpToDate.SelectedDate = DateTime.Today;
            }
            // The busy indicator is raised before the asynchronous call. FillComboes_Completed is
            // the path that receives the result.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A client is created for each screen instance, and the completion handler is attached
            // before the call starts so the result cannot be missed.
            RENVAREX.Silverlight.InvRepInventoryService.svcRepInventoryClient _clsFillCombos = HitWcfFactory.Create<RENVAREX.Silverlight.InvRepInventoryService.svcRepInventoryClient>();
            _clsFillCombos.FillComboesCompleted += new EventHandler<InvRepInventoryService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            // Serials with "ActivateGettingActivatedSerialInvoices" equal to 0 send a suffixed
            // name, for example "RepItemSerials0". The service can then tell that variant apart
            // from the plain "RepItemSerials" request.
            if ((_ScreenType == "RepItemSerials") && (HITCommonDic.SpecialSetting["ActivateGettingActivatedSerialInvoices"] == 0))
            {
                _clsFillCombos.FillComboesAsync(_ScreenType + "0");
            }
            else
            {
                _clsFillCombos.FillComboesAsync(_ScreenType);
            }
        }
    }
}
