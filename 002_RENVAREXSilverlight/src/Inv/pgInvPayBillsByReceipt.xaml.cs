/*
 * Lets the user pick an account, load that account's invoices of a chosen voucher type together
 * with its receipt vouchers and existing invoice-to-receipt allocations, spread a receipt amount
 * over the unpaid invoices, and save the allocations. The account comes from a search popup that
 * sets _AccId, and GetData fills both grids and the totals through WCF calls. The receipt dialog's
 * close handler stores the chosen voucher in _Vchr and fills each invoice's pending amount
 * (Inv_Other_Amount2) in list order. TestAndAdd turns pending amounts into InvPayBillsByReceipts
 * rows and folds them into the paid amount (Inv_Other_Amount1). Save sends the whole allocation
 * list and reloads the data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPayBillsByReceipt : Page
    {
        private ObservableCollection<ComboEntity> listCombos = null;

        private RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// The selected account; null or 0 means none is chosen, and GetData refuses to run in that
        /// case.
        /// </summary>
        private decimal? _AccId = null;
        private FloatingWindow1 _FloatingWindowHosted;
        private int _StartInput;

        private ObservableCollection<InvInvoices> _ListInvInvoices;
        /// <summary>
        /// Allocation rows (invoice, receipt voucher, amount). GetData loads them from the service,
        /// TestAndAdd appends new ones, and btnSave sends the whole list. The same instance is also
        /// handed to pgInvPayReceipt.
        /// </summary>
        private ObservableCollection<InvPayBillsByReceipts> _ListInvPayBillsByReceipts;

        /// <summary>
        /// The receipt voucher picked in the last pgInvPayReceipt dialog. New allocation rows take
        /// its Vchr_Id, and btnUndistribution clears it.
        /// </summary>
        public AccVoucherVoucherDV _Vchr = null;
        /// <summary>
        /// Receipt vouchers for the account. Each Vchrd_Debit is raised by its allocations, so
        /// credit minus debit is the part of the receipt that is still unallocated.
        /// </summary>
        private ObservableCollection<AccVoucherVoucherDV> _ListAccVoucherVoucherDV;
        /// <summary>
        /// Rows for dg2, one dictionary per row, keyed by the field names listed in
        /// PrepareGridFields.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _ListReceiptInvoice;

        /// <summary>
        /// One flag is shared by both account boxes; the LostFocus handlers search only when it is
        /// set and reset it afterwards.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// The voucher-type combo fills asynchronously after the constructor returns, so
        /// cmbInvTypes may still be empty for a moment after the page appears.
        /// </summary>
        public pgInvPayBillsByReceipt()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;

            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccNameA, _TextChangedFlag);

            Converter();
            GetComboes();
        }

        /// <summary>
        /// Sets up the dg1 columns. The total column uses CommonValues.DigitFormat. The date column
        /// gets a Binding with no Path, so DateConverter receives the whole InvInvoices row and is
        /// told which field to read through ConverterParameter.
        /// </summary>
        private void Converter()
        {
            dg1txtInvTotal = Tools.GetColFromColName(dg1, "dg1txtInvTotal") as DataGridTextColumn;
            dg1txtInvTotal.Binding.StringFormat = CommonValues.DigitFormat;

            DateConverter<InvInvoices> dateConverter = new DateConverter<InvInvoices>();
            dg1txtInvVchrDate = Tools.GetColFromColName(dg1, "dg1txtInvVchrDate") as DataGridTextColumn;
            dg1txtInvVchrDate.Binding = new Binding()
            {
                Converter = dateConverter,
                ConverterParameter = "Inv_Vchr_Date",
                Mode = BindingMode.OneWay
            };
            return;
        }

        /// <summary>
        /// Requests one combo list, voucher types limited by the filter to ids 52 and 55, then
        /// selects the first entry. The selected value becomes VCHR_TYPE_ID in the GetData filter.
        /// </summary>
        private async void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> combos = new ObservableCollection<ComboEntityParameter>();
            combos.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", "VCHR_TYPE_NAME_A", "GEN_VOUCHER_TYPES", "VCHR_TYPE_ID=52 OR VCHR_TYPE_ID=55"));
            var client = HitWcfFactory.CreateChannel<svcFillComboEntityClient, svcFillComboEntity>();
            var listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(client.BeginFillComboEntity, client.EndFillComboEntity, combos, TaskCreationOptions.None);
            try
            {
                Tools.PrepareCombo(cmbInvTypes, listCombos, "GEN_VOUCHER_TYPES");
                cmbInvTypes.SelectedIndex = 0;
            }
            catch (Exception ex) { throw; }
            return;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            return;
        }

        /// <summary>
        /// The button opens an empty search (vIsEmpty true). The LostFocus handlers pass false, so
        /// the popup starts from the typed text.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
            return;
        }

        /// <summary>
        /// Searching only on change keeps plain tabbing through the box from reopening the popup.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAccNameASearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
            return;
        }

        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds the popup's columns. ACC_ID has width 0, so it is returned but not shown. The
        /// searchable, focused column is the number or the name depending on vType, and that
        /// comparison ignores case. The result arrives in frmSearchOneColumn_Acc when the popup
        /// closes.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            lstCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                lstCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 F = new FloatingWindow1();
            SearchLargeData frmSrch = null;

            frmSrch = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", lstCols);

            // Prefills the search value only for the LostFocus path, taking it from the box that
            // matches vType.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frmSrch.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSrch.SearchValue = txtAccNameA.Text;
                }
            }

            frmSrch.FloatingWindowHosted = F;
            F.rootGrid.Children.Add(frmSrch);
            F.Width = 400;
            F.Height = 400;
            FloatingWinHst.Add(F);

            string FWTitle = HITMessages.PgAccSearch;
            F.Title = FWTitle;

            frmSrch.Closed += new EventHandler(frmSearchOneColumn_Acc);
            frmSrch.ShowAndCloseIfOneRowFound();
            return;
        }

        /// <summary>
        /// On accept, copies ACC_ID, ACC_NUM and the name for the current language (ACC_NAME_A or
        /// ACC_NAME_E), with a null id becoming 0. On cancel, both boxes are blanked and _AccId is
        /// set to 0, so GetData will refuse until another account is chosen.
        /// </summary>
        private void frmSearchOneColumn_Acc(object sender, EventArgs e)
        {
            SearchBasic s = sender as SearchBasic;

            if (s.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(s.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(s.ReValueDic["ACC_NUM"], "");
                txtAccNameA.Text = ToolsShare.Nvl(s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                txtAccNum.Text = "";
                txtAccNameA.Text = "";
                _AccId = 0;
            }

            return;
        }

        /// <summary>
        /// Loads everything for the current account and voucher type. The calls run in this order:
        /// allocations, invoices, receipts, receipt-invoice rows. Allocations come first because
        /// the receipt balance and the invoice paid amounts are both adjusted from them.
        /// </summary>
        private async void GetData()
        {
            if ((_AccId ?? 0) == 0) { MessageBoxPopUp.Show(HITMessages.The_Account_Must_Be_Not_Zero); return; }

            try
            {
                MybusyIndicator.IsBusy = true;

                // Example: type 52 and account 1001 give "VCHR_TYPE_ID=52 AND ACC_ID=1001". A date
                // range is appended only when both pickers have a date; dates are written as
                // yyyyMMdd strings.
                string xFilter = "VCHR_TYPE_ID=" + ToolsShare.Nvl(cmbInvTypes.SelectedValue, "") + " AND ACC_ID=" + _AccId;

                if (dtpDateFrom != null && dtpDateTo != null)
                {
                    if ((dtpDateFrom.SelectedDate != null) && (dtpDateTo.SelectedDate != null))
                    {
                        xFilter += " AND INV_VCHR_DATE>='" + dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd") + "' AND INV_VCHR_DATE<='" + dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd") + "'";
                    }
                }

                svcInvoices client = HitWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
                _ListInvPayBillsByReceipts = await Task.Factory.FromAsync<decimal, ObservableCollection<InvPayBillsByReceipts>>(client.BeginListInvPayBillsByReceipts, client.EndListInvPayBillsByReceipts, _AccId ?? 0, TaskCreationOptions.None);
                // A null reply becomes an empty list, so the loops below and
                // AddToListInvPayBillsByReceipts always have a collection to work with.
                _ListInvPayBillsByReceipts = _ListInvPayBillsByReceipts ?? new ObservableCollection<InvPayBillsByReceipts>();
                _ListInvInvoices = await Task.Factory.FromAsync<string, ObservableCollection<InvInvoices>>(client.BeginGetListInvoice_Acc, client.EndGetListInvoice_Acc, xFilter, TaskCreationOptions.None);

                // The receipts call has its own try, so a failure there only blanks txtReceipts
                // and loading continues.
                try
                {
                    _ListAccVoucherVoucherDV = await Task.Factory.FromAsync<decimal, ObservableCollection<AccVoucherVoucherDV>>(client.BeginGetInvPayReceipt, client.EndGetInvPayReceipt, _AccId ?? 0, TaskCreationOptions.None);
                    _ListAccVoucherVoucherDV = _ListAccVoucherVoucherDV ?? new ObservableCollection<AccVoucherVoucherDV>();
                    #region set Payed Orders
                    foreach (var r in _ListAccVoucherVoucherDV)
                    {
                        foreach (InvPayBillsByReceipts x in _ListInvPayBillsByReceipts)
                        {
                            if (r.Vchr_Id == x.Vchr_Id)
                            {
                                // Example: a receipt with credit 1000 and allocations of 300 and
                                // 200 gets its debit raised by 500, and it then adds 500 to the
                                // balance below.
                                r.Vchrd_Debit = ToolsShare.Nvl(r.Vchrd_Debit, 0d) + ToolsShare.Nvl(x.Amount, 0d);
                            }
                        }
                    }
                    #endregion
                    // The sum of credit minus debit over all receipts is the receipt money not yet
                    // allocated to invoices.
                    txtReceipts.Text = ToolsShare.Nvl(_ListAccVoucherVoucherDV.Sum(x => ToolsShare.Nvl(x.Vchrd_Credit, 0d) - ToolsShare.Nvl(x.Vchrd_Debit, 0d)), "");
                }
                catch (Exception ex) { txtReceipts.Text = ""; }

                try
                {
                    // A failure here leaves an empty dg2, because null is replaced by an empty
                    // list just below.
                    _ListReceiptInvoice = await Task.Factory.FromAsync<decimal, ObservableCollection<Dictionary<string, string>>>(client.BeginListReceiptInvoice, client.EndListReceiptInvoice, _AccId ?? 0, TaskCreationOptions.None);
                }
                catch (Exception ex) { _ListReceiptInvoice = null; }

                #region FixList
                #region _ListReceiptInvoice
                _ListReceiptInvoice = _ListReceiptInvoice ?? new ObservableCollection<Dictionary<string, string>>();
                #endregion
                #endregion

                // Columns are rebuilt before ItemsSource is set, so dg2 never shows the new rows
                // against old columns.
                PrepareGridFields();
                dg1.ItemsSource = _ListInvInvoices;
                dg2.ItemsSource = _ListReceiptInvoice;

                if ((_ListInvInvoices != null) && (_ListInvInvoices.Count > 0))
                {
                    // Total of all invoice amounts; the box is left blank when no invoices came
                    // back.
                    txtDebt.Text = ToolsShare.Nvl(_ListInvInvoices.Sum(x => x.Inv_Total), "");
                }
                else
                {
                    txtDebt.Text = "";
                }
            }
            catch (Exception ex) { throw; }
            finally { MybusyIndicator.IsBusy = false; }

            #region Make Percent If Ok
            // Runs after the busy indicator is cleared, and only when loading did not throw. Each
            // invoice's Inv_Other_Amount1 is raised by its allocations. Example: allocations of
            // 100 and 50 to one invoice add 150. That field then acts as the already-paid amount
            // that the distribution and the checks rely on.
            if ((_ListInvInvoices != null) && (_ListInvInvoices.Count > 0) && (_ListInvPayBillsByReceipts != null) && (_ListInvPayBillsByReceipts.Count > 0))
            {
                foreach (InvInvoices item in _ListInvInvoices)
                {
                    foreach (InvPayBillsByReceipts m in _ListInvPayBillsByReceipts)
                    {
                        if (item.Inv_Id == m.Inv_Id)
                        {
                            item.Inv_Other_Amount1 = ToolsShare.Nvl(item.Inv_Other_Amount1, 0d) + ToolsShare.Nvl(m.Amount, 0d);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Commits any pending distribution first, so the receipt dialog is handed the allocation
        /// list including the new rows. A failed check stops the dialog from opening. The dialog's
        /// Closed event is routed to pgInvPayReceipt_Closed.
        /// </summary>
        private void btnReceipts_Click(object sender, RoutedEventArgs e)
        {
            if (!TestAndAdd()) return;

            FloatingWindow1 F = new FloatingWindow1();
            pgInvPayReceipt frm = new pgInvPayReceipt(ToolsShare.Nvl(_AccId, 0m), _ListInvPayBillsByReceipts);
            F.rootGrid.Children.Add(frm);
            F.Width = 600;
            F.Height = 400;
            frm.FloatingWinHst = this.FloatingWinHst;
            frm.FloatingWindowHosted = F;
            F.Closed += new EventHandler(frm.Event_Closed);
            frm.Closed += new EventHandler(pgInvPayReceipt_Closed);
            FloatingWinHst.Add(F);
            F.Show();
        }

        /// <summary>
        /// Validates the pending distribution, then commits it. Returns false, with a message, and
        /// leaves everything unchanged if either check fails.
        /// </summary>
        private bool TestAndAdd()
        {
            _ListInvInvoices = _ListInvInvoices ?? new ObservableCollection<InvInvoices>();
            #region Test
            // Rejects the case where the entered payment is positive but smaller than the total
            // pending. Example: payment 500 with 600 pending fails; a payment of 0 skips this
            // check.
            if ((ToolsShare.Nvl(txtPayment.Text, 0d) > 0) && 
                (ToolsShare.Nvl(txtPayment.Text, 0d) < ToolsShare.Nvl(_ListInvInvoices.Sum(x => ToolsShare.Nvl(x.Inv_Other_Amount2, 0d)), 0d)))
            {
                MessageBox.Show("الموزع اكثر من القبض");
                return false;
            }

            foreach (InvInvoices x in _ListInvInvoices)
            {
                // Rejects any invoice whose paid amount plus pending amount would exceed its
                // total.
                if ((ToolsShare.Nvl(x.Inv_Other_Amount1, 0d) + ToolsShare.Nvl(x.Inv_Other_Amount2, 0d)) > (ToolsShare.Nvl(x.Inv_Total, 0d)))
                {
                    MessageBox.Show("القبض اكبر من الفاتورة");
                    return false;
                }
            }
            #endregion

            #region Fix dPayedOrder with Payed Orders
            // Every invoice with a positive pending amount becomes an allocation row against
            // _Vchr. AddToListInvPayBillsByReceipts adds nothing when _Vchr is null.
            foreach (InvInvoices item in _ListInvInvoices)
            {
                if (ToolsShare.Nvl(item.Inv_Other_Amount2, 0d) > 0)
                {
                    AddToListInvPayBillsByReceipts(item, ToolsShare.Nvl(item.Inv_Other_Amount2, 0d));
                }
            }

            // Moves pending into paid and zeroes pending, so calling this again does not create
            // the same rows twice.
            foreach (InvInvoices item in _ListInvInvoices)
            {
                item.Inv_Other_Amount1 = ToolsShare.Nvl(item.Inv_Other_Amount1, 0d) + ToolsShare.Nvl(item.Inv_Other_Amount2, 0d);
                item.Inv_Other_Amount2 = 0;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// GetData is started without being awaited.
        /// </summary>
        private async void btnGet_Click(object sender, RoutedEventArgs e)
        {
            GetData();
            return;
        }

        private void btnOpenReceipts_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Handles the receipt dialog closing. If the dialog returned no voucher, the payment box
        /// is blanked. Otherwise the voucher is copied into _Vchr, and the payment becomes its
        /// credit minus debit, replacing the label total written just before. The payment is then
        /// spread over the invoices.
        /// </summary>
        private void pgInvPayReceipt_Closed(object sender, EventArgs e)
        {
            pgInvPayReceipt f = sender as pgInvPayReceipt;

            if (f != null)
            {
                #region make vchr
                if (f._Vchr == null)
                {
                    txtPayment.Text = "";
                    return;
                }
                else
                {
                    txtPayment.Text = ToolsShare.Nvl(f.lblTotal.Content, "");
                    _Vchr = new AccVoucherVoucherDV();
                    Tools.CopyEntity(_Vchr, f._Vchr);
                    txtPayment.Text = ToolsShare.Nvl((ToolsShare.Nvl(_Vchr.Vchrd_Credit, 0d) - ToolsShare.Nvl(_Vchr.Vchrd_Debit, 0d)), "");
                }
                #endregion
                #region Prepare AmountToPay
                // Greedy fill in list order. Example: payment 700; invoice A has total 500 and
                // paid 100, so 400 is remaining and 300 is left. Invoice B has total 1000, so it
                // takes the last 300, and the loop returns.
                double xAmount1 = ToolsShare.Nvl(txtPayment.Text, 0d);
                foreach (InvInvoices item in _ListInvInvoices)
                {
                    if ((ToolsShare.Nvl(item.Inv_Other_Amount1, 0d) + (ToolsShare.Nvl(item.Inv_Other_Amount2, 0d))) < ToolsShare.Nvl(item.Inv_Total, 0d))
                    {
                        double xAmountTmp = ToolsShare.Nvl(item.Inv_Total, 0d) - (ToolsShare.Nvl(item.Inv_Other_Amount1, 0d) + (ToolsShare.Nvl(item.Inv_Other_Amount2, 0d)));
                        // Covers the whole remainder when the money suffices; otherwise the branch
                        // below gives the invoice everything left.
                        if ((xAmountTmp <= xAmount1) && (xAmountTmp > 0))
                        {
                            item.Inv_Other_Amount2 = ToolsShare.Nvl(item.Inv_Other_Amount2, 0d) + ToolsShare.Nvl(xAmountTmp, 0d);
                            xAmount1 -= ToolsShare.Nvl(xAmountTmp, 0d);
                        }
                        else if (xAmountTmp > xAmount1)
                        {
                            item.Inv_Other_Amount2 = ToolsShare.Nvl(item.Inv_Other_Amount2, 0d) + xAmount1;
                            xAmount1 = 0;
                        }

                        // Checked only after an unfilled invoice was handled, so fully paid
                        // invoices never end the loop early.
                        if (xAmount1 <= 0) { return; }
                    }
                }
                #endregion
            }
            else
            {
                txtPayment.Text = "";
            }
        }

        /// <summary>
        /// Builds one allocation row for the current voucher. Amount and Amount_Paid are both set
        /// to the allocated amount. Does nothing without a voucher.
        /// </summary>
        private void AddToListInvPayBillsByReceipts(InvInvoices item, double xAmount1)
        {
            if (_Vchr == null) { return; }

            InvPayBillsByReceipts x = new InvPayBillsByReceipts();
            x.Inv_Id = item.Inv_Id;
            x.Vchr_Id = _Vchr.Vchr_Id;
            x.Acc_Id = _AccId;
            x.Amount = ToolsShare.Nvl(xAmount1, 0d);
            x.Amount_Paid = ToolsShare.Nvl(xAmount1, 0d);
            _ListInvPayBillsByReceipts.Add(x);

            return;
        }
        
        /// <summary>
        /// Commits pending amounts, then sends the whole allocation list, including rows that were
        /// loaded from the server. The service reply is shown as is, and only the exact text "OK"
        /// triggers a reload.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!TestAndAdd()) return;

                MybusyIndicator.IsBusy = true;

                svcInvoices client = HitWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
                string x = await Task.Factory.FromAsync<ObservableCollection<InvPayBillsByReceipts>, string>(
                    client.BeginSaveListInvPayBillsByReceipts, client.EndSaveListInvPayBillsByReceipts, _ListInvPayBillsByReceipts, TaskCreationOptions.None);
                MessageBoxPopUp.Show(x);

                if (x.Equals("OK")) { GetData(); }
            }
            catch (Exception ex) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }

        private void rdbAll_Click(object sender, RoutedEventArgs e)
        {

        }

        private void rdbNotPay_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg1btnEduInstDInstDisDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg1btnDeleteDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {

        }

        /// <summary>
        /// Registers account number, account name and the Get button in that order, then adds
        /// txtAccNum again under "#1" and lowers TabOderedCount by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics(); tabOrder.ScrollWidth = 0.96 * 100;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccNameA);
            tabOrder.ControlLstAdd(btnGet);

            tabOrder.ControlLstAdd(txtAccNum, "#1"); tabOrder.TabOderedCount -= 1;
            return;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            return;
        }

        /// <summary>
        /// Undoes the distribution that has not been saved. Does nothing when there are no invoices
        /// or nothing is pending.
        /// </summary>
        private void btnUndistribution_Click(object sender, RoutedEventArgs e)
        {
            if ((_ListInvInvoices == null) || (_ListInvInvoices.Count == 0)) return;
            #region If are Not Having Payed
            if (_ListInvInvoices.Sum(x => ToolsShare.Nvl(x.Inv_Other_Amount2, 0d)) == 0) { return; }
            #endregion
            
            #region for reporting
            // Only pending amounts are cleared; Inv_Other_Amount1 is left as it is.
            foreach (InvInvoices item in _ListInvInvoices)
            {
                item.Inv_Other_Amount2 = 0;
            }
            #endregion

            #region Check _ListInvPayBillsByReceipts
            // Removes every allocation row carrying the current voucher's id. The foreach restarts
            // after each Remove because changing an ObservableCollection while enumerating it
            // throws; the loop ends after a pass that finds no match.
            bool flagStillFind = _Vchr != null;
            while (flagStillFind)
            {
                flagStillFind = false;
                foreach (InvPayBillsByReceipts item in _ListInvPayBillsByReceipts)
                {
                    if (ToolsShare.Nvl(item.Vchr_Id, 0m) == ToolsShare.Nvl(_Vchr.Vchr_Id, 0m))
                    {
                        _ListInvPayBillsByReceipts.Remove(item);
                        flagStillFind = true;
                        break;
                    }
                }
            }
            #endregion

            // With _Vchr cleared, TestAndAdd adds no rows until a receipt is chosen again.
            _Vchr = null;
            txtPayment.Text = "";
        }

        /// <summary>
        /// Rebuilds dg2's seven read-only columns. ItemsSource is detached before the old columns
        /// are removed, then one column is added per dictionary key.
        /// </summary>
        private void PrepareGridFields()
        {
            #region dg2
            if (dg2.Columns.Count > 0)
            {
                dg2.ItemsSource = null;
                dgRemoveColumns(dg2);
            }

            HSearchConverter H = new HSearchConverter();

            AddColumn(H, "VCHR_NUM", "رقم القبض");
            AddColumn(H, "VCHR_DATE", "تاريخ القبض");
            AddColumn(H, "VCHRD_CREDIT", "مبلغ القبض");
            AddColumn(H, "AMOUNT", "المبلغ المسدد");
            AddColumn(H, "INV_VCHR_NUM", "رقم الفاتورة");
            AddColumn(H, "INV_VCHR_DATE", "تاريخ الفاتورة");
            AddColumn(H, "INV_TOTAL", "اجمالي الفاتورة");
            #endregion
        }

        /// <summary>
        /// The Binding has no Path, so HSearchConverter receives the whole row dictionary and the
        /// field name as its parameter.
        /// </summary>
        private void AddColumn(HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridTextColumn col = new DataGridTextColumn();
            col.IsReadOnly = true;

            col.Binding = new Binding();
            col.Binding.Converter = xSearchConverter;
            col.Binding.ConverterParameter = fieldName;
            col.Binding.Mode = BindingMode.OneWay;

            col.Header = header;
            dg2.Columns.Add(col);
        }

        /// <summary>
        /// Removes columns from index 0 until none remain.
        /// </summary>
        private void dgRemoveColumns(DataGrid dg)
        {
            while (dg.Columns.Count > 0)
            {
                dg.Columns.RemoveAt(0);
            }
        }
    }
}
