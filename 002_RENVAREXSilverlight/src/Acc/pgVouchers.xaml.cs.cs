/*
 * Prepares the voucher entry page from the navigation data it receives. It copies the entity's
 * flags and identifiers into page fields and clears the per-row working state. It then sets
 * control visibility from special settings, the UI language, the window type and whether a header
 * id was supplied. Finally it starts asynchronous service requests, raising _MybusyIndicatorCount
 * once per request, and shows the busy indicator. Order matters: defaults are applied first, the
 * setting and window-type branches override them, and the header-id block runs last so its locks
 * take precedence over the earlier branches.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccVouchersService;
using System.Windows.Browser;
using RENVAREX.BasicEntities;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Models;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        /// <summary>
        /// Runs once per navigation to reset the page for the voucher described by navigationData.
        /// All data loading happens later, in the completion handlers of the service calls started
        /// at the end of this method.
        /// </summary>
        private async void InitializePage(object navigationData)
        {
            // check
            _DoNotSaveVouchers = 0;

            // Precondition: navigationData must be a non-null VouchersEntity. Any other type makes
            // the direct cast throw InvalidCastException. A null passes the cast, but reading
            // Only_View_Edit_Flag on the next lines then throws NullReferenceException.
            VouchersEntity _vchrEntity = (VouchersEntity)navigationData;
            // Either setting being 1 gives _dicDebitBalanceOptions a fresh empty dictionary. If
            // both are off, the field keeps whatever value it already held.
            if (HITCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
            { _dicDebitBalanceOptions = new Dictionary<string, string>(); }
            if (HITCommonDic.SpecialSetting["ActiveContract"] == 1)
            { _dicDebitBalanceOptions = new Dictionary<string, string>(); }
            // Identifiers from the navigation entity are read through Nvl with a typed default, so
            // each field gets the type of that default (string, decimal, bool or int).
            _OnlyViewEditFlag = _vchrEntity.Only_View_Edit_Flag.Nvl("");
            _VchrIdFromDet = _vchrEntity.Vchr_Id.Nvl(0m);
            _HId = _vchrEntity.H_Id.Nvl(0m);
            _FromSearchScreen = false;
            _CancelWithNoRows = 0;
            _ChangeVchrNum = 0;
            _EditProcessFlag = 0;
            // The five cost-center ids, the cheque drawer id and the detail id all start at 0.
            // They hold the selection for the row being entered in the sp1 panel.
            _sp1CostCenterId = 0;
            _sp1CostCenterId2 = 0;
            _sp1CostCenterId3 = 0;
            _sp1CostCenterId4 = 0;
            _sp1CostCenterId5 = 0;
            _OldVchrId = 0;
            _sp1ChqDrawerId = 0;
            _sp1VchrdId = 0;
            _Balance = 0;
            _BalanceCostCenter = 0;
            _FirtTime = 0;
            // _OrderKey and _sp1RowIndex are reset to empty strings rather than left null, so
            // string operations on them before a row is selected see an empty value.
            _OrderKey = "";
            _sp1RowIndex = "";
            this._OneAccVoucherChangeFlag = false;
            this._EnableBtnFields = _vchrEntity.EnableBtnFields.Nvl(false);
            this._VchrTypeWindowScreen = _vchrEntity.Voucher_Types.Nvl(0);
            this._VoucherExpense = _vchrEntity.Voucher_Expense.Nvl("");
            this._VchrIdEpenses = 0;
            // Voucher_Expense takes one of two shapes. A value containing '#' carries an invoice
            // id and an invoice number. A value without '#' is treated as a voucher id. An empty
            // value clears both invoice fields.
            if (this._VoucherExpense.Nvl("").Length > 0)
            {
                if (this._VoucherExpense.Contains('#'))
                {
                    // Splitting a string that contains '#' always produces at least two parts, so
                    // indexes 0 and 1 both exist. For example, "12#INV7" splits into
                    // ["12","INV7"]. "12" goes through Nvl(0m) for the id and "INV7" through
                    // Nvl("") for the number. Any parts after the second are ignored.
                    this._InvIdExpenses = _vchrEntity.Voucher_Expense.Split('#').ToList()[0].Nvl(0m);
                    this._InvNumExpenses = _vchrEntity.Voucher_Expense.Split('#').ToList()[1].Nvl("");
                }
                else
                {
                    // In this branch only the invoice fields are reset. _VchrIdEpenses is cleared
                    // before the check and is given a value only here.
                    this._VchrIdEpenses = this._VoucherExpense.Nvl(0m);
                    this._InvIdExpenses = 0;
                    this._InvNumExpenses = "";
                }
            }
            else { this._InvIdExpenses = 0; this._InvNumExpenses = ""; }
            // -1 marks "no original voucher type". It is replaced only when the entity carries a
            // positive value, so 0 or negative values also end up as -1.
            this._VchrTypeIdOriginal = -1;
            if (_vchrEntity.Vchr_Type_Id_Original.Nvl(0m) > 0)
            {
                this._VchrTypeIdOriginal = _vchrEntity.Vchr_Type_Id_Original.Nvl(0m);
            }
            // Both collections are recreated on every initialization, so cheque rows queued for
            // saving and deleted-entity records from a previous voucher never carry over.
            _obsVouchersDChequesForSave = new ObservableCollection<VouchersD_Cheques>();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            this._Lng = CommonValues.Lng;

            // The date-range fields, the evaluative/actual radio buttons and the cost and
            // contract-income buttons are collapsed unconditionally here. Nothing later in this
            // method makes them visible again.
            this.lblVchrFromDate.Visibility = Visibility.Collapsed;
            this.dtpVchrFromDate.Visibility = Visibility.Collapsed;
            this.lblVchrToDate.Visibility = Visibility.Collapsed;
            this.dtpVchrToDate.Visibility = Visibility.Collapsed;
            this.sp2.Visibility = Visibility.Collapsed;
            this.rdbVchrEvaluative.Visibility = Visibility.Collapsed;
            this.rdbVchrActual.Visibility = Visibility.Collapsed;
            this.btnCalculatCost.Visibility = Visibility.Collapsed;
            this.btnGetContractIncomeVoucher.Visibility = Visibility.Collapsed;

            // The branch selector and the receipt-number controls start collapsed. The settings
            // checks below reveal them only when the matching setting equals 1.
            this.lblBrnchId.Visibility = Visibility.Collapsed;
            this.cmbBrnchId.Visibility = Visibility.Collapsed;
            this.sp1txtVchrdRcptNum.Visibility = Visibility.Collapsed;
            this.sp1lblVchrdRcptNum.Visibility = Visibility.Collapsed;
            this.sp1spVchrdRcptNum.Visibility = Visibility.Collapsed;
            // dg1
            this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdRcptNum")].Visibility = Visibility.Collapsed;

            if (HITCommonDic.SpecialSetting["AppearRcptNumInBillClearAndReceipts"] == 1)
            {
                this.sp1txtVchrdRcptNum.Visibility = Visibility.Visible;
                this.sp1lblVchrdRcptNum.Visibility = Visibility.Visible;
                this.sp1spVchrdRcptNum.Visibility = Visibility.Visible;
                // dg1
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdRcptNum")].Visibility = Visibility.Visible;
            }

            if (HITCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1)
            {
                this.lblBrnchId.Visibility = Visibility.Visible;
                this.cmbBrnchId.Visibility = Visibility.Visible;
            }

            // When Active_Gold is 0, the DebitS and CreditS columns are hidden. For any other
            // value they keep the visibility defined in the XAML.
            if (HITCommonDic.SpecialSetting["Active_Gold"] == 0)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdDebitS")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrdCreditS")].Visibility = Visibility.Collapsed;

            }


            this.lblSalesManId.Visibility = Visibility.Collapsed;
            this.cmbSalesManId.Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["AccActiveSalesmanInAcc"] == 1)
            {
                this.lblSalesManId.Visibility = Visibility.Visible;
                this.cmbSalesManId.Visibility = Visibility.Visible;
            }

            this.lblIsDraftFlag.Visibility = Visibility.Collapsed;
            this.brdIsDraftFlag.Visibility = Visibility.Collapsed;
            // The draft-flag controls appear only when a real original voucher type was supplied.
            // The -1 sentinel from above fails the > 0 test and leaves them collapsed.
            if (this._VchrTypeIdOriginal.Nvl(0m) > 0)
            {
                this.lblIsDraftFlag.Visibility = Visibility.Visible;
                this.brdIsDraftFlag.Visibility = Visibility.Visible;
            }



            // The images are loaded as resources from the HIT.Silverlight assembly. The add image
            // is shown on the add-row button below. The edit image is stored in a field but not
            // assigned here.
            this._imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            this._imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            this._imgAddRowAdd = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Add_Row.png", UriKind.RelativeOrAbsolute));
            this._imgAddRowEdit = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Edit.png", UriKind.RelativeOrAbsolute));
            this.lblUserName.Visibility = Visibility.Collapsed;
            // Name columns come in pairs with suffixes A and E. English shows the E set and hides
            // the A set, and Arabic does the reverse. For any other _Lng value, both sets keep
            // their XAML visibility.
            if (this._Lng == RENVAREXLaneguage.English)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameE")].Visibility = Visibility.Visible;

            }
            else if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameA")].Visibility = Visibility.Visible;

            }

            // The add-row button starts in "add" mode, with its caption and its image both set for
            // adding.
            this.txbAddRow.Text = HITMessages.btnAddRow;
            this.imgAddRow.Source = this._imgAddRowAdd;

            // The "mnuVouchers" key is passed to LangPermSetting below together with the root
            // layout and the grid.
            this._ScreenPerm = "mnuVouchers";
            if (this._Lng == RENVAREXLaneguage.English)
            {
                // The layout direction follows the language: left-to-right for English,
                // right-to-left for Arabic. For any other language it stays unchanged.
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            else if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            // The layout starts fully transparent. Nothing in this method restores the opacity, so
            // the page stays invisible until another method raises it.
            LayoutRoot.Opacity = 0;

            // LangPermSetting receives the root layout and the screen key first. dg1 is then
            // registered with it through AddDG, so the grid is handled along with the rest of the
            // layout.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");

            btnScreenSetting.Visibility = Visibility.Collapsed;
            // Click handlers are attached with += on every call. If this method runs more than
            // once on the same page instance, each click raises the handler once per attachment.
            btnSetting.Click += new System.Windows.RoutedEventHandler(this.btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // The screen-setting combo gets two entries, and index 0 (the current setting) is
            // selected. The order of the Items.Add calls therefore decides which entry is the
            // default.
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;


            // Each TextChangeFlag pairs one header or entry-panel control with the shared
            // _TextChangedFlag. The link is made in the constructor, so the local variables are
            // not needed after this point.
            TextChangeFlag TextChangeFlagtxtVchrNum = new TextChangeFlag(this.txtVchrNum, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagdtpVchrDate = new TextChangeFlag(this.dtpVchrDate, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1AccNum = new TextChangeFlag(this.sp1txtAccNum, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1AccName = new TextChangeFlag(this.sp1txtAccName, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1ChqDrawerNum = new TextChangeFlag(this.sp1txtChqDrawerNum, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1ChqDrawerName = new TextChangeFlag(this.sp1txtChqDrawerName, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAccNum = new TextChangeFlag(this.sp1txtCostCenterNum, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAccName = new TextChangeFlag(this.sp1txtCostCenterName, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc2Num = new TextChangeFlag(this.sp1txtCostCenter2Num, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc2Name = new TextChangeFlag(this.sp1txtCostCenter2Name, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc3Num = new TextChangeFlag(this.sp1txtCostCenter3Num, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc3Name = new TextChangeFlag(this.sp1txtCostCenter3Name, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc4Num = new TextChangeFlag(this.sp1txtCostCenter4Num, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc4Name = new TextChangeFlag(this.sp1txtCostCenter4Name, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc5Num = new TextChangeFlag(this.sp1txtCostCenter5Num, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1SubAcc5Name = new TextChangeFlag(this.sp1txtCostCenter5Name, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1Debit = new TextChangeFlag(this.sp1txtVchrdFDebit, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1DebitS = new TextChangeFlag(this.sp1txtVchrdDebit, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1Credit = new TextChangeFlag(this.sp1txtVchrdFCredit, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1CreditS = new TextChangeFlag(this.sp1txtVchrdCredit, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagsp1Note = new TextChangeFlag(this.sp1txtVchrdNote, this._TextChangedFlag);
            TextChangeFlag TextChangeFlagRowDisplay = new TextChangeFlag(this.txtDspInsertIndex, this._TextChangedFlag);

            // Start ToolTips
            MyToolTips();
            // End ToolTips


            // Start Validation
            MyValidation();
            // End Validation

            if (this._VchrTypeWindowScreen == 101)
            {
                this.lblFrmName.Content = HITMessages.BeginingBalance;

                // In the 101 branch the header fields are disabled and the navigation, new, delete
                // and search buttons are hidden. btnEdit and btnSave are left as they were.
                txtVchrNumReserved.IsEnabled = false;
                dtpVchrDate.IsEnabled = false;
                dtpVchrFromDate.IsEnabled = false;
                dtpVchrToDate.IsEnabled = false;
                rdbVchrActual.IsEnabled = false;
                rdbVchrEvaluative.IsEnabled = false;
                txtVchrNum.IsEnabled = false;
                txtVchrNote.IsEnabled = false;
                cmbVchrType.IsEnabled = false;

                btnNew.Visibility = Visibility.Collapsed;
                btnFirst.Visibility = Visibility.Collapsed;
                btnPrevious.Visibility = Visibility.Collapsed;
                btnNext.Visibility = Visibility.Collapsed;
                btnLast.Visibility = Visibility.Collapsed;
                btnDelete.Visibility = Visibility.Collapsed;
                btnSearch.Visibility = Visibility.Collapsed;
                ckbVchrChequeFlag.Visibility = Visibility.Collapsed;
                ckbRepeat.Visibility = Visibility.Collapsed;

                txtInvVchrNum.Visibility = Visibility.Collapsed;
                lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdOutOfCost")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdCustomsValueFlag")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;
            }
            else if (this._VchrTypeWindowScreen == 1)
            {
                this.lblFrmName.Content = HITMessages.Vouchers;

                txtInvVchrNum.Visibility = Visibility.Collapsed;
                lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdOutOfCost")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdCustomsValueFlag")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;
            }
            else if (this._VchrTypeWindowScreen == 71)
            {
                this.lblFrmName.Content = HITMessages.CredentialExpenses;

                // Types 71 and 72 differ only in their title. Both show the invoice voucher number
                // and the out-of-cost and customs-value flags in the grid and in the entry panel.
                txtInvVchrNum.Visibility = Visibility.Visible;
                lblInvVchrNum.Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdOutOfCost")].Visibility = Visibility.Visible;
                this.sp1spVchrdOutOfCost.Visibility = Visibility.Visible;
                this.sp1ckbVchrdOutOfCost.Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdCustomsValueFlag")].Visibility = Visibility.Visible;
                this.sp1spVchrdCustomsValueFlag.Visibility = Visibility.Visible;
                this.sp1ckbVchrdCustomsValueFlag.Visibility = Visibility.Visible;
            }
            else if (this._VchrTypeWindowScreen == 72)
            {
                this.lblFrmName.Content = HITMessages.PurchasesExpenses;

                txtInvVchrNum.Visibility = Visibility.Visible;
                lblInvVchrNum.Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdOutOfCost")].Visibility = Visibility.Visible;
                this.sp1spVchrdOutOfCost.Visibility = Visibility.Visible;
                this.sp1ckbVchrdOutOfCost.Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdCustomsValueFlag")].Visibility = Visibility.Visible;
                this.sp1spVchrdCustomsValueFlag.Visibility = Visibility.Visible;
                this.sp1ckbVchrdCustomsValueFlag.Visibility = Visibility.Visible;
            }
            else if (this._VchrTypeWindowScreen == 78)
            {
                this.lblFrmName.Content = HITMessages.VchrExpenses;

                txtInvVchrNum.Visibility = Visibility.Collapsed;
                lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdOutOfCost")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdCustomsValueFlag")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;

                // Type 78 is the only branch that starts an extra request. Together with
                // FillComboes below, the busy counter is raised by two for this type and by one
                // for every other type.
                lock (this)
                {
                    // The counter is raised before the request is sent, so it already counts the
                    // call by the time any completion handler for it runs.
                    this._MybusyIndicatorCount++;
                    svcVouchersClient client = HitWcfFactory.Create<svcVouchersClient>();
                    // The handler is attached before GetGenAccMainRefAccountsAsync is called.
                    // Attaching it afterwards could miss a fast completion.
                    client.GetGenAccMainRefAccountsCompleted += new EventHandler<GetGenAccMainRefAccountsCompletedEventArgs>(GetGenAccMainRefAccounts_Completed);
                    client.GetGenAccMainRefAccountsAsync();
                }

            }
            else
            {
                this.lblFrmName.Content = HITMessages.Vouchers;

                txtInvVchrNum.Visibility = Visibility.Collapsed;
                lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdOutOfCost")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdOutOfCost.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ckbVchrdCustomsValueFlag")].Visibility = Visibility.Collapsed;
                this.sp1spVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;
                this.sp1ckbVchrdCustomsValueFlag.Visibility = Visibility.Collapsed;

                // Type 73 shares the default title and column setup but also hides search,
                // navigation, new, edit and save. Delete and print keep their earlier visibility.
                if (this._VchrTypeWindowScreen == 73)
                {
                    btnSearch.Visibility = Visibility.Collapsed;
                    btnFirst.Visibility = Visibility.Collapsed;
                    btnPrevious.Visibility = Visibility.Collapsed;
                    btnNext.Visibility = Visibility.Collapsed;
                    btnLast.Visibility = Visibility.Collapsed;
                    btnNew.Visibility = Visibility.Collapsed;
                    btnEdit.Visibility = Visibility.Collapsed;
                    btnSave.Visibility = Visibility.Collapsed;
                }

            }


            // A positive header id puts the page into a locked view. This block runs after the
            // window-type branches, so it overrides them. For example, for type 71 it hides the
            // invoice voucher number the 71 branch had just shown. It also hides the grid's edit
            // and delete columns, while the cheque flag checkbox is explicitly enabled.
            if (this._HId > 0)
            {
                txtVchrNumReserved.IsEnabled = false;
                dtpVchrDate.IsEnabled = false;
                dtpVchrFromDate.IsEnabled = false;
                dtpVchrToDate.IsEnabled = false;
                rdbVchrActual.IsEnabled = false;
                rdbVchrEvaluative.IsEnabled = false;
                txtVchrNum.IsEnabled = false;
                txtVchrNote.IsEnabled = false;
                cmbVchrType.IsEnabled = false;
                btnNew.Visibility = Visibility.Collapsed;
                btnFirst.Visibility = Visibility.Collapsed;
                btnPrevious.Visibility = Visibility.Collapsed;
                btnNext.Visibility = Visibility.Collapsed;
                btnLast.Visibility = Visibility.Collapsed;
                btnDelete.Visibility = Visibility.Collapsed;
                btnSearch.Visibility = Visibility.Collapsed;
                btnEdit.Visibility = Visibility.Collapsed;
                btnPrint.Visibility = Visibility.Collapsed;
                btnSave.Visibility = Visibility.Collapsed;
                ckbVchrChequeFlag.IsEnabled = true;
                ckbRepeat.Visibility = Visibility.Collapsed;

                txtInvVchrNum.Visibility = Visibility.Collapsed;
                lblInvVchrNum.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Visibility = Visibility.Collapsed;
            }

            lock (this)
            {
                this._MybusyIndicatorCount++;

                // FillComboes is requested for every window type. The window type is passed to the
                // service, so the lists it returns are tied to that type.
                svcVouchersClient client = HitWcfFactory.Create<svcVouchersClient>();
                client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                client.FillComboesAsync(this._VchrTypeWindowScreen);
            }


            // The indicator is switched on after the requests have been started. Their results
            // arrive through the Completed handlers, which are separate methods.
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // Task.FromResult returns an already-completed task, so this await does not pause. The
            // method finishes synchronously, and the page's real data arrives only through the
            // service callbacks.
            await System.Threading.Tasks.Task.FromResult(1);
        }
    }

}
