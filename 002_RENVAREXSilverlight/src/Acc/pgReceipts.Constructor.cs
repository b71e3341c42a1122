/*
 * Builds the receipt/payment voucher page. It resets the page's working collections, counters and
 * flags, keeps the arguments passed in by a calling screen, and then shows or hides grid columns
 * and panel fields according to the interface language, the voucher type string and several
 * HITCommonDic.SpecialSetting switches. Most optional fields follow one pattern: collapse them
 * first, then make them visible again only when their setting equals 1. After that it points many
 * input controls at one shared change flag and adjusts the current thread's culture for currency
 * and date display. Last, it turns on the busy indicator, sends an asynchronous FillComboes
 * request carrying a dictionary of the enabled user settings, and disables the buttons and fields
 * while that request is pending.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Utilities;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.AccReceiptsService;
using System.Windows.Media.Imaging;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// vVchrTypeWindow selects the screen variant ("Receipt", "ReceiptCase" or "Payment"). The
        /// remaining arguments carry an account id, voucher number, voucher id and an option
        /// dictionary from a calling screen, and are stored unchanged. vDicV may be null; the code
        /// below checks for that before reading it.
        /// </summary>
        public pgReceipts(String vVchrTypeWindow, decimal vAccIdFromOtherScreen, String vVchrNumFromOtherScreen, decimal vVchrIdOtherScreen, Dictionary<string, string> vDicV)
        {
            // The page starts in the "NEW" state, so it opens ready for a new voucher and not for
            // an existing one.
            _State = "NEW";
            _obsVchrD = new ObservableCollection<AccVouchersD>();
            _obsChq = new ObservableCollection<AccCheques>();
            _obsVouchersDCheques2ForSave = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsDeletedEntitiesInfoOtherSide = new ObservableCollection<DeletedEntityInfo>();

            // Set to a nullable decimal holding 0, not to null, so later reads of this field get a
            // value without needing a HasValue check.
            _OldVchrId = new decimal?(0);
            // A single RefBool instance that every TextChangeFlag created further down receives,
            // so all watched controls report into the same flag object.
            _TextChangedFlag = new RefBool(false);
            // Default permission key. The voucher type branches below may overwrite it: "Payment"
            // switches it to "mnuPayments". A type string that matches none of the three branches
            // keeps this default.
            _ScreenPerm = "mnuReceipts";


            tabOrder = new TabInexOrder();

            _AccIdTmp = 0;

            // Both this setting and the "ActiveContract" one below assign a new, empty dictionary
            // to the same field. If both are 1, the second assignment replaces the first. If
            // neither is 1, the field is not assigned in this constructor.
            if (HITCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
            {
                _dicDebitBalanceOptions = new Dictionary<String, String>();
            }

            if (HITCommonDic.SpecialSetting["ActiveContract"] == 1)
            {
                _dicDebitBalanceOptions = new Dictionary<String, String>();
            }
            _CkbFlag = 0;

            _OpenNewFromOtherScreenFlag = 0;                          //0:לא, 1:כן

            _VchrIdOtherScreen = vVchrIdOtherScreen;
            _AccIdFromOtherScreen = vAccIdFromOtherScreen;
            _VchrNumFromOtherScreen = vVchrNumFromOtherScreen;
            _DicV = vDicV;
            _DicReVal = new Dictionary<string, Object>();
            // Only the presence of the key matters; its value is never read. A null vDicV leaves
            // the flag at 0.
            if (_DicV != null && _DicV.ContainsKey("OPEN_NEW_FROM_OTHER_SCREEN"))
            {
                _OpenNewFromOtherScreenFlag = 1;
            }
            _obsOtherInfo = new ObservableCollection<OtherInfo>();
            _obsVouchersDChequesOtherAll = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
            _obsVouchersDChequesAll = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
            _obsVouchersDChequesForSave = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();

            _OneAccVoucherChangeFlag = false;
            _sp1VchrdId = 0;
            _sp2VchrdId = 0;
            _sp1InvId = 0;
            _sp2InvId = 0;
            _sp1ClsId = 0;
            _sp2ClsId = 0;
            // The language is copied once here. Every later language branch tests this copy, not
            // CommonValues.Lng.
            _Lng = CommonValues.Lng;
            _FirtTime = 0;
            // Besides the two values in the trailing note, the code below also handles
            // "ReceiptCase".
            _VchrTypeWindowScreen = vVchrTypeWindow;//"Payment";"Receipt"
            // The grids, labels and buttons used from here on are created by InitializeComponent,
            // so none of them may be touched before this call.
            InitializeComponent();

            lblAccBalance.Content = "";





            // Columns are located by name through Tools.GetColIndexFromColName and not by fixed
            // position, so reordering the grid columns does not break these lines as long as the
            // names stay the same.
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnPrintChq")].Visibility = Visibility.Collapsed;
            sp2spPrintChq.Visibility = Visibility.Collapsed;
            sp2btnPrintChq.Visibility = Visibility.Collapsed;
            ckbRepeat.Visibility = Visibility.Collapsed;
            lblComment.Visibility = Visibility.Collapsed;
            // Both images are loaded from the HIT.Silverlight assembly resources with relative
            // pack-style URIs. A wrong path there would only show up when the images are
            // displayed.
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));

            // For Arabic the English-name columns (suffix E) are hidden, and for English the
            // Arabic-name columns (suffix A) are hidden. Any other language value hides neither
            // set, so both name columns stay visible.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = Visibility.Collapsed;

                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameE")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenterNameE")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameE")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameE")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameE")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameE")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtChqDrawerNameE")].Visibility = Visibility.Collapsed;

                // Only the account-name column of dg3 is language-dependent; dg3 has no
                // cost-center or drawer columns to switch.
                this.dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameE")].Visibility = Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = Visibility.Collapsed;

                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtAccNameA")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenterNameA")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter2NameA")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter3NameA")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter4NameA")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCostCenter5NameA")].Visibility = Visibility.Collapsed;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtChqDrawerNameA")].Visibility = Visibility.Collapsed;
                this.dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtAccNameA")].Visibility = Visibility.Collapsed;
            }
            btlAddRow.Text = HITMessages.btnAddRow;
            btlAddRow2.Text = HITMessages.btnAddRow;

            //TextBlock from Localization
            ckbPrintReceipt2.Visibility = Visibility.Collapsed;
            // Sets the page title, account captions and permission key for each voucher type. The
            // second print checkbox was collapsed just above and is made visible only for
            // "Receipt", so "ReceiptCase" and "Payment" never show it.
            if (_VchrTypeWindowScreen == "Receipt")
            {
                lblFrmName.Content = HITMessages.Receipt;
                lblAccId.Content = HITMessages.ReceiptAcc;
                btlAccPay.Text = HITMessages.ReceiptAcc;
                lblComment.Content = HITMessages.ReceiptFrom;
                _ScreenPerm = "mnuReceipts";

                ckbPrintReceipt2.Visibility = Visibility.Visible;
            }
            else if (_VchrTypeWindowScreen == "ReceiptCase")
            {
                lblFrmName.Content = HITMessages.ReceiptCase;
                lblAccId.Content = HITMessages.ReceiptAcc;
                btlAccPay.Text = HITMessages.ReceiptAcc;
                lblComment.Content = HITMessages.ReceiptFrom;
                _ScreenPerm = "mnuReceipts";
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                lblFrmName.Content = HITMessages.Payment;
                lblAccId.Content = HITMessages.PaymentAcc;
                btlAccPay.Text = HITMessages.PaymentAcc;
                lblComment.Content = HITMessages.PayTo;
                _ScreenPerm = "mnuPayments";
            }


            // Salesman, branch and sub-number controls start hidden. They are re-shown further
            // down only under their own conditions.
            lblSalesManId.Visibility = Visibility.Collapsed;
            cmbSalesManId.Visibility = Visibility.Collapsed;
            lblBrnchId.Visibility = Visibility.Collapsed;
            cmbBrnchId.Visibility = Visibility.Collapsed;

            lblVchrSubNum.Visibility = Visibility.Collapsed;
            txtVchrSubNum.Visibility = Visibility.Collapsed;
            // The bill-number column, its search button and the matching fields in both side
            // panels are hidden first, then all shown together when Add_Bl_Num_In_Vouchers is 1.
            // This keeps the grids and both panels consistent with each other.
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBlNum")].Visibility = Visibility.Collapsed;
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnBlNumSearch")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtBlNum")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnBlNumSearch")].Visibility = Visibility.Collapsed;
            sp1txtBlNum.Visibility = Visibility.Collapsed;
            sp1lblBlNum.Visibility = Visibility.Collapsed;
            sp1spBlNum.Visibility = Visibility.Collapsed;
            sp1btnBlNumSearch.Visibility = Visibility.Collapsed;
            sp1spBlNumSearch.Visibility = Visibility.Collapsed;
            sp2txtBlNum.Visibility = Visibility.Collapsed;
            sp2lblBlNum.Visibility = Visibility.Collapsed;
            sp2spBlNum.Visibility = Visibility.Collapsed;
            sp2btnBlNumSearch.Visibility = Visibility.Collapsed;
            sp2spBlNumSearch.Visibility = Visibility.Collapsed;

            if (HITCommonDic.SpecialSetting["Add_Bl_Num_In_Vouchers"] == 1)
            {

                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBlNum")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnBlNumSearch")].Visibility = Visibility.Visible;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtBlNum")].Visibility = Visibility.Visible;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnBlNumSearch")].Visibility = Visibility.Visible;

                sp1txtBlNum.Visibility = Visibility.Visible;
                sp1lblBlNum.Visibility = Visibility.Visible;
                sp1spBlNum.Visibility = Visibility.Visible;
                sp1btnBlNumSearch.Visibility = Visibility.Visible;
                sp1spBlNumSearch.Visibility = Visibility.Visible;
                sp2txtBlNum.Visibility = Visibility.Visible;
                sp2lblBlNum.Visibility = Visibility.Visible;
                sp2spBlNum.Visibility = Visibility.Visible;
                sp2btnBlNumSearch.Visibility = Visibility.Visible;
                sp2spBlNumSearch.Visibility = Visibility.Visible;
            }


            // Receipt-number fields follow the same hide-then-show pattern, controlled by
            // AppearRcptNumInBillClearAndReceipts.
            sp1txtVchrdRcptNum.Visibility = Visibility.Collapsed;
            sp1lblVchrdRcptNum.Visibility = Visibility.Collapsed;
            sp1spVchrdRcptNum.Visibility = Visibility.Collapsed;
            sp2txtVchrdRcptNum.Visibility = Visibility.Collapsed;
            sp2lblVchrdRcptNum.Visibility = Visibility.Collapsed;
            sp2spVchrdRcptNum.Visibility = Visibility.Collapsed;
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdRcptNum")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtVchrdRcptNum")].Visibility = Visibility.Collapsed;

            if (HITCommonDic.SpecialSetting["AppearRcptNumInBillClearAndReceipts"] == 1)
            {
                sp1txtVchrdRcptNum.Visibility = Visibility.Visible;
                sp1lblVchrdRcptNum.Visibility = Visibility.Visible;
                sp1spVchrdRcptNum.Visibility = Visibility.Visible;
                sp2txtVchrdRcptNum.Visibility = Visibility.Visible;
                sp2lblVchrdRcptNum.Visibility = Visibility.Visible;
                sp2spVchrdRcptNum.Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdRcptNum")].Visibility = Visibility.Visible;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtVchrdRcptNum")].Visibility = Visibility.Visible;

            }
            // Invoice voucher-number fields and search buttons are hidden first, then shown for
            // both panels and both grids when ConnectReceiptAndPaymentWithInv is 1.
            sp1btnInvVchrNumSearch.Visibility = Visibility.Collapsed;
            sp1spInvVchrNumSearch.Visibility = Visibility.Collapsed;
            sp1spInvVchrNum.Visibility = Visibility.Collapsed;
            sp1txtInvVchrNum.Visibility = Visibility.Collapsed;
            sp2spInvVchrNumSearch.Visibility = Visibility.Collapsed;
            sp2btnInvVchrNumSearch.Visibility = Visibility.Collapsed;
            sp2spInvVchrNum.Visibility = Visibility.Collapsed;
            sp2txtInvVchrNum.Visibility = Visibility.Collapsed;

            sp2spClsNumSearch.Visibility = Visibility.Collapsed;
            sp2btnClsNumSearch.Visibility = Visibility.Collapsed;
            sp2spClsNum.Visibility = Visibility.Collapsed;
            sp2txtClsNum.Visibility = Visibility.Collapsed;
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvVchrNum")].Visibility = Visibility.Collapsed;
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvVchrNumSearch")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInvVchrNum")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnInvVchrNumSearch")].Visibility = Visibility.Collapsed;

            if (HITCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithInv"] == 1)
            {
                sp1spInvVchrNumSearch.Visibility = Visibility.Visible;
                sp1btnInvVchrNumSearch.Visibility = Visibility.Visible;
                sp1spInvVchrNum.Visibility = Visibility.Visible;
                sp1txtInvVchrNum.Visibility = Visibility.Visible;
                sp2spInvVchrNumSearch.Visibility = Visibility.Visible;
                sp2btnInvVchrNumSearch.Visibility = Visibility.Visible;
                sp2spInvVchrNum.Visibility = Visibility.Visible;
                sp2txtInvVchrNum.Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvVchrNum")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnInvVchrNumSearch")].Visibility = Visibility.Visible;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInvVchrNum")].Visibility = Visibility.Visible;
                this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnInvVchrNumSearch")].Visibility = Visibility.Visible;

            }
            // Cls-number fields and columns are hidden here and re-shown only under the combined
            // condition inside the next block.
            sp1btnClsNumSearch.Visibility = Visibility.Collapsed;
            sp1spClsNumSearch.Visibility = Visibility.Collapsed;
            sp1spClsNum.Visibility = Visibility.Collapsed;
            sp1txtClsNum.Visibility = Visibility.Collapsed;

            sp2btnClsNumSearch.Visibility = Visibility.Collapsed;
            sp2spClsNumSearch.Visibility = Visibility.Collapsed;
            sp2spClsNum.Visibility = Visibility.Collapsed;
            sp2txtClsNum.Visibility = Visibility.Collapsed;


            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClsNum")].Visibility = Visibility.Collapsed;
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnClsNumSearch")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtClsNum")].Visibility = Visibility.Collapsed;
            this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnClsNumSearch")].Visibility = Visibility.Collapsed;

            if (HITCommonDic.SpecialSetting["ConnectReceiptAndPaymentWithCls"] == 1)
            {
                // The condition is true for any type other than "Receipt", and also for "Receipt"
                // when a non-null vDicV was passed in. For example, a "Receipt" page opened with
                // vDicV null keeps all Cls-number fields hidden even when the setting is 1.
                if ((_VchrTypeWindowScreen == "Receipt" && _DicV != null) || _VchrTypeWindowScreen != "Receipt")
                {
                    sp1btnClsNumSearch.Visibility = Visibility.Visible;
                    sp1spClsNumSearch.Visibility = Visibility.Visible;
                    sp1spClsNum.Visibility = Visibility.Visible;
                    sp1txtClsNum.Visibility = Visibility.Visible;
                    // The "no Cls id" notice is shown only for "Receipt", so "ReceiptCase" and
                    // "Payment" get the Cls search fields without that notice.
                    if (_VchrTypeWindowScreen == "Receipt")
                    {
                        borNoClsId.Visibility = Visibility.Visible;
                        lblNoClsId.Content = HITMessages.NoClsId;

                    }

                    sp2btnClsNumSearch.Visibility = Visibility.Visible;
                    sp2spClsNumSearch.Visibility = Visibility.Visible;
                    sp2spClsNum.Visibility = Visibility.Visible;
                    sp2txtClsNum.Visibility = Visibility.Visible;
                    this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClsNum")].Visibility = Visibility.Visible;
                    this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnClsNumSearch")].Visibility = Visibility.Visible;
                    this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtClsNum")].Visibility = Visibility.Visible;
                    this.dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnClsNumSearch")].Visibility = Visibility.Visible;
                }
            }
            // The salesman combo is shown only for the exact type "Receipt"; "ReceiptCase" and
            // "Payment" keep it hidden.
            if (_VchrTypeWindowScreen == "Receipt")
            {
                lblSalesManId.Visibility = Visibility.Visible;
                cmbSalesManId.Visibility = Visibility.Visible;
            }


            // The same Get_User_Branch setting also adds "User_Branch" to the FillComboes request
            // below, so the branch combo is visible exactly when the request asks for user branch
            // data.
            if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
                lblBrnchId.Visibility = Visibility.Visible;
                cmbBrnchId.Visibility = Visibility.Visible;
            }

            // The sub-number is shown only when Active_Show_Sub_Num is 1 and at least one of the
            // salesman or branch sub-number settings is also 1.
            if (HITCommonDic.SpecialSetting["Active_Show_Sub_Num"] == 1)
            {
                if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1 || HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    lblVchrSubNum.Visibility = Visibility.Visible;
                    txtVchrSubNum.Visibility = Visibility.Visible;
                }
            }


            // The whole layout starts fully transparent; nothing in this constructor sets the
            // opacity back.
            this.LayoutRoot.Opacity = 0;
            //Addition spcial setting
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Created only after the flow direction and the final _ScreenPerm value are set, so it
            // receives the permission key chosen by the voucher type branch.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            // All three grids are registered with an empty second argument.
            this._LangPermSetting.AddDG(dg1, "");
            this._LangPermSetting.AddDG(dg2, "");
            this._LangPermSetting.AddDG(dg3, "");

            // The screen-setting button is collapsed but still gets its Click handler, so it works
            // as soon as some other code makes it visible.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Item order matters: index 0 is the current setting and index 1 the original one.
            // SelectedIndex 0 therefore preselects the current setting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;



            // The watcher objects are not stored in fields. Each receives the same
            // _TextChangedFlag, which covers the header fields, both panels' amount fields and the
            // sp1/sp2 account, bill, note, drawer and cost-center fields.
            new TextChangeFlag(txtVchrNum, _TextChangedFlag);
            new TextChangeFlag(dtpVchrDate, _TextChangedFlag);
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvVchrNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtInvVchrNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtClsNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtClsNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtVchrdFDebit, _TextChangedFlag);
            new TextChangeFlag(sp1txtVchrdDebit, _TextChangedFlag);
            new TextChangeFlag(sp1txtVchrdFCredit, _TextChangedFlag);
            new TextChangeFlag(sp1txtVchrdCredit, _TextChangedFlag);
            new TextChangeFlag(sp2txtVchrdFDebit, _TextChangedFlag);
            new TextChangeFlag(sp2txtVchrdDebit, _TextChangedFlag);
            new TextChangeFlag(sp2txtVchrdFCredit, _TextChangedFlag);
            new TextChangeFlag(sp2txtVchrdCredit, _TextChangedFlag);


            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtBlNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenterName, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter2Num, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter2Name, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter3Num, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter3Name, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter4Num, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter4Name, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter5Num, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenter5Name, _TextChangedFlag);

            new TextChangeFlag(sp2txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp2txtVchrdNote, _TextChangedFlag);
            new TextChangeFlag(sp2txtChqDrawerNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtChqDrawerName, _TextChangedFlag);
            new TextChangeFlag(sp2txtBlNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenterName, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter2Num, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter2Name, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter3Num, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter3Name, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter4Num, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter4Name, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter5Num, _TextChangedFlag);
            new TextChangeFlag(sp2txtCostCenter5Name, _TextChangedFlag);

            // A thread's current culture can be read-only, so it is cloned before editing. The
            // clone becomes the thread's culture, so the changes affect everything formatted on
            // this thread afterwards, not only this page.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // Currency is formatted with 3 decimal digits and "/" as the decimal separator, so a
            // currency-formatted 12.5 shows as 12/500.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            // "h:mm tt" is a 12-hour clock with an AM/PM designator and no leading zero on the
            // hour.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            // The Short format uses the ShortDatePattern set just above, so both date pickers
            // display dates as yyyy/MM/dd.
            dtpVchrDate.SelectedDateFormat = DatePickerFormat.Short;
            sp2dtpChqDueDate.SelectedDateFormat = DatePickerFormat.Short;
            // The cheque due date defaults to today's date with no time part.
            sp2dtpChqDueDate.SelectedDate = DateTime.Today.Date;

            MyToolTips();
            MyValidation();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator is switched on before the request is sent, so the user sees the
            // loading message while the combo data is on its way.
            MybusyIndicator.IsBusy = true;
            svcReceiptsClient vSvc = HitWcfFactory.Create<svcReceiptsClient>();
            // The completion handler is attached before FillComboesAsync is called, so the reply
            // cannot arrive before anyone is listening for it.
            vSvc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);

            // Each key is added only when its special setting equals 1, always with the value 1,
            // and no key is added twice, so Add cannot throw on a duplicate key. The last two keys
            // keep the setting's full name, while the others use shortened names.
            var dicSpc = new Dictionary<string, decimal>();
            if (HITCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
            {
                dicSpc.Add("User_Cost_Center", 1);
            }
            if (HITCommonDic.SpecialSetting["Check_Cost_Center_From_Branch"] == 1)
            {
                dicSpc.Add("Branch_Cost_Center", 1);
            }
            if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
                dicSpc.Add("User_Branch", 1);
            }
            if (HITCommonDic.SpecialSetting["Get_User_Acc"] == 1)
            {
                dicSpc.Add("User_Acc", 1);
            }
            if (HITCommonDic.SpecialSetting["Get_User_Store"] == 1)
            {
                dicSpc.Add("User_Store", 1);
            }
            if (HITCommonDic.SpecialSetting["Get_User_Salesman"] == 1)
            {
                dicSpc.Add("User_Salesman", 1);
            }
            if (HITCommonDic.SpecialSetting["Get_User_Receipt_Acc"] == 1)
            {
                dicSpc.Add("Get_User_Receipt_Acc", 1);
            }
            if (HITCommonDic.SpecialSetting["Remove_Other_From_Receipt"] == 1)
            {
                dicSpc.Add("Remove_Other_From_Receipt", 1);
            }
            // The call returns at once and the constructor continues. Data for the combos arrives
            // later in FillComboes_Completed. The voucher type string is sent along, so the reply
            // can depend on the screen variant.
            vSvc.FillComboesAsync(_VchrTypeWindowScreen, dicSpc);

            // Buttons and fields are disabled right after the request is sent, while the combo
            // data is still pending.
            EnableBtnFields(false);
            tab4.Visibility = Visibility.Collapsed;

            // LanguageTranslation runs last, after the visibility and captions above have been
            // set.
            LanguageTranslation();
        }
    }
}
