/*
 * Builds a voucher from asset item rows for a chosen year or month, shows its lines and totals in
 * a grid, and sends it to be saved. Loading the page fills the voucher type list through a combo
 * service. The New button turns the selected period into a yyyyMMdd date range and asks the asset
 * service for item rows. Its completion handler turns each row into a matching debit and credit
 * line, can merge lines per account, and writes the totals. Save reads those totals and the shared
 * line list, so a New request must have completed before Save can pass its checks.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using System.Linq;
using System.Globalization;
using RENVAREX.Entities.OtherEntities.Others;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Ast
{
    public partial class pgASTAccVoucher : System.Windows.Controls.Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Lines written by GetAstItemsWDet_Completed and read by btnSave_Click; it stays null
        /// until the first build completes.
        /// </summary>
        private ObservableCollection<VouchersD_Cheques> _ListVouchersD;

        public pgASTAccVoucher()
        {
            InitializeComponent();
            // Later code treats index 0 as the yearly period and index 1 as the monthly one, so
            // the order of these two items matters.
            cmbVoucherPeriod.Items.Add("سنـوي");
            cmbVoucherPeriod.Items.Add("شهـري");
            cmbVoucherPeriod.SelectedIndex = 0;
            LoadComboes();

            spEndDate.Visibility = Visibility.Collapsed;

            // The month picker starts hidden to match the yearly default at index 0.
            spMonth.Visibility = Visibility.Collapsed;
            for (var i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }

            // Offers seven years, three on each side of the current one, then preselects the
            // current year and month.
            for (var i = -3; i <= 3; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
        }
        private void LoadComboes()
        {
            // Asks for one combo source, GEN_VOUCHER_TYPES with its id and name columns and the
            // condition VCHR_TYPE_ID=1; the reply is handled in FillComboEntity_Completed.
            var CmbDet = new ObservableCollection<ComboEntityParameter>
                             {
                                 Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", "VCHR_TYPE_NAME_A", "GEN_VOUCHER_TYPES",
                                                "VCHR_TYPE_ID=1"),

                             };
            var svc = HitWcfFactory.Create<svcFillComboEntityClient>();
            svc.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svc.FillComboEntityAsync(CmbDet);
        }
        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> cmbDtls = e.Result;

                // Selecting the first entry lets btnNew_Click's voucher type check pass once this
                // reply has arrived.
                Tools.PrepareCombo(cmbVoucherType, cmbDtls, "GEN_VOUCHER_TYPES");
                cmbVoucherType.SelectedIndex = 0;
            }
            catch (Exception)
            {

                throw;
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void cmbVoucherType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void cmbVoucherPeriod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // btnSave_Click reads spMonth's visibility to decide whether to send a month, so this
            // also controls what gets saved.
            if (cmbVoucherPeriod.SelectedIndex == 0)
            {
                spMonth.Visibility = Visibility.Collapsed;
            }
            else
            {
                spMonth.Visibility = Visibility.Visible;
            }
        }
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            if (cmbVoucherType.SelectedIndex < 0)
            {
                MessageBox.Show(HITMessages.Voucher_Type_Not_Define);
                return;
            }
            if (cmbVoucherPeriod.SelectedIndex < 0)
            {
                MessageBox.Show(HITMessages.Voucher_Period_Not_Define);
                return;
            }

            var dateFrom = "";
            var dateTo = "";
            // Index 1 is the monthly period and covers one calendar month; any other index covers
            // the whole year.
            if (cmbVoucherPeriod.SelectedIndex == 1)
            {
                // Multiplying the year by 100 before adding the month zero-pads single-digit
                // months: year 2024 and month 3 give 202403, then "20240301".
                var tDate = DateTime
                    .ParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)).ToString() + "01", "yyyyMMdd",
                                CultureInfo.InvariantCulture);
                dateFrom = tDate.ToString("yyyyMMdd");
                // Going one month forward and one day back finds the last day of the month, so
                // 20240301 gives 20240331 and February of a leap year ends on the 29th.
                dateTo = tDate.AddMonths(1).AddDays(-1).ToString("yyyyMMdd");
            }
            else
            {
                var tDate = DateTime
                    .ParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) + "0101").ToString(), "yyyyMMdd",
                                CultureInfo.InvariantCulture);
                dateFrom = tDate.ToString("yyyyMMdd");
                dateTo = DateTime
                    .ParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) + "1231").ToString(), "yyyyMMdd",
                                CultureInfo.InvariantCulture).ToString("yyyyMMdd");
            }

            var svc = HitWcfFactory.Create<AstService.svcAstClient>();
            // Both timeouts are set to 20 minutes because the reply arrives as one list of every
            // item in the range.
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            // Each click makes a new client and subscribes to it, so only that request's reply
            // reaches the handler.
            svc.GetAstItemsWDetCompleted += new EventHandler<AstService.GetAstItemsWDetCompletedEventArgs>(GetAstItemsWDet_Completed);
            svc.GetAstItemsWDetAsync(dateFrom, dateTo);
        }
        void TabOrder()
        {
            // The control list is cleared first because this runs on every Page_Loaded.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpStartDate, "");
            tabOrder.ControlLstAdd(dtpEndDate, "");
            tabOrder.ControlLstAdd(dtpStartDate, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        void GetAstItemsWDet_Completed(object sender, AstService.GetAstItemsWDetCompletedEventArgs e)
        {
            ObservableCollection<Dictionary<string, string>> ResultList = e.Result;
            var previousListVouchersD = _ListVouchersD;
            _ListVouchersD = new ObservableCollection<VouchersD_Cheques>();
            foreach (Dictionary<string, string> item in ResultList)
            {
                // One asset with neither account set stops the whole build. _ListVouchersD is
                // put back to the earlier list, so the grid, the totals and the save keep what
                // they showed before.
                if (ToolsShare.Nvl(item["ACC_ID1"], 0m) == 0 && ToolsShare.Nvl(item["ACC_ID2"], 0m) == 0)
                {
                    _ListVouchersD = previousListVouchersD;
                    MessageBoxPopUp.Show("يوجد حسابات غير معرفة");
                    return;
                }
                // The first line of each item debits the account in the ACC_ID1, ACC_NUM1 and
                // ACC_NAME_A1 columns.
                var vchrd = new VouchersD_Cheques();
                vchrd.Acc_Num = item["ACC_NUM1"];
                vchrd.Acc_Name_A = item["ACC_NAME_A1"];
                vchrd.Acc_Id = ToolsShare.Nvl(item["ACC_ID1"], 0m);

                // The amount is total price less scrap price times the percentage: 12000 less 2000
                // at 10 gives 1000 for a year, and 1000 / 12 = 83.333 after rounding for a month.
                var vchrdDebit = (ToolsShare.Nvl(item["AST_ITM_TOTAL_PRICE"], 0d) - ToolsShare.Nvl(item["AST_ITM_SCRAP_PRICE"], 0d)) * ToolsShare.Nvl(item["CONSUME_PERCENT"], 0d) / 100;
                if (cmbVoucherPeriod.SelectedIndex == 1)
                {
                    vchrdDebit = vchrdDebit / 12;
                }
                vchrd.Vchrd_Debit = Math.Round(vchrdDebit, 3);
                _ListVouchersD.Add(vchrd);

                // The second line credits the ACC_ID2 account with the same rounded amount, so
                // every item adds equal debit and credit and the voucher balances.
                vchrd = new VouchersD_Cheques();
                vchrd.Acc_Num = item["ACC_NUM2"];
                vchrd.Acc_Name_A = item["ACC_NAME_A2"];
                vchrd.Acc_Id = ToolsShare.Nvl(item["ACC_ID2"], 0m);
                var vchrdCredit = (ToolsShare.Nvl(item["AST_ITM_TOTAL_PRICE"], 0d) - ToolsShare.Nvl(item["AST_ITM_SCRAP_PRICE"], 0d)) * ToolsShare.Nvl(item["CONSUME_PERCENT"], 0d) / 100;
                if (cmbVoucherPeriod.SelectedIndex == 1)
                {
                    vchrdCredit = vchrdCredit / 12;
                }
                vchrd.Vchrd_Credit = Math.Round(vchrdCredit, 3);
                _ListVouchersD.Add(vchrd);
            }
            #region Sal
            // When chkTotal is ticked, lines with the same Acc_Id are merged in the order the
            // accounts first appear. Two debits of 1000 and 500 to one account become a single
            // 1500 debit, and that line keeps its debit and credit apart.
            if (ToolsShare.Nvl(chkTotal.IsChecked, false))
            {
                var CheckFound = false;
                var _ListVouchersDesT = new ObservableCollection<VouchersD_Cheques>();

                foreach (var item in _ListVouchersD)
                {
                    CheckFound = false;
                    // A linear search of the merged list, so the merge takes time that grows with
                    // lines times distinct accounts.
                    foreach (var TempVochersD in _ListVouchersDesT)
                    {
                        if (item.Acc_Id == TempVochersD.Acc_Id)
                        {
                            TempVochersD.Vchrd_Debit = TempVochersD.Vchrd_Debit + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                            TempVochersD.Vchrd_Credit = TempVochersD.Vchrd_Credit + ToolsShare.Nvl(item.Vchrd_Credit, 0d);
                            CheckFound = true;
                            break;
                        }
                    }
                    if (!CheckFound)
                    {
                        VouchersD_Cheques VouchersDec = new VouchersD_Cheques();
                        // The first line of an account is copied rather than added, so adding
                        // later amounts never changes the lines built above.
                        Tools.CopyEntity(VouchersDec, item);
                        _ListVouchersDesT.Add(VouchersDec);
                    }
                }

                // The merged lines are copied again into a fresh collection, which becomes the
                // list shown and saved.
                _ListVouchersD = new ObservableCollection<VouchersD_Cheques>();
                foreach (var item in _ListVouchersDesT)
                {
                    VouchersD_Cheques VouchersDec = new VouchersD_Cheques();
                    Tools.CopyEntity(VouchersDec, item);
                    _ListVouchersD.Add(VouchersDec);
                }
            }
            #endregion
            // The totals are kept as text, and btnSave_Click checks this text rather than summing
            // the list again.
            SumDebit.Text = ToolsShare.Nvl(_ListVouchersD.Sum(x => x.Vchrd_Debit), "");
            SumCredit.Text = ToolsShare.Nvl(_ListVouchersD.Sum(x => x.Vchrd_Credit), "");
            // The difference is credit minus debit, read back from the two totals just written; a
            // balanced voucher shows 0.
            SumDifferent.Text = ToolsShare.Nvl(ToolsShare.Nvl(SumCredit.Text, 0d) - ToolsShare.Nvl(SumDebit.Text, 0d), "");
            // Clearing ItemsSource first makes the grid rebind even when the same collection
            // instance is assigned again.
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListVouchersD;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
        }

        private void cmbVoucherPeriod_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A start date is required; it becomes Vchr_Date_From.
            if (dtpStartDate == null || dtpStartDate.SelectedDate == null || dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd").Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.ErrorInDate);
                return;
            }

            // Rejects a save when either total is zero or the difference is not zero; before any
            // build the text is empty and the totals count as 0.
            if (ToolsShare.Nvl(SumDebit.Text, 0m) == 0 || ToolsShare.Nvl(SumCredit.Text, 0m) == 0 || ToolsShare.Nvl(SumDifferent.Text, 0m) != 0)
            {
                MessageBoxPopUp.Show(HITMessages.ErrorNoItemOrNotBalance);
                return;
            }

            // The busy indicator stays on until the finally block below turns it off, on success
            // or on failure.
            MybusyIndicator.IsBusy = true;
            var svc = HitWcfFactory.CreateChannel<AstService.svcAstClient, AstService.svcAst>();
            try
            {
                var arg = new ArgAstVoucher();
                arg.List_VouchersD_Cheques = _ListVouchersD.ToList();
                arg.Vchr_Date_From = dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd");
                arg.Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                // Month 0 is sent for the yearly period, because spMonth is only visible for the
                // monthly one.
                arg.Month = (spMonth.Visibility == Visibility.Visible ? ToolsShare.Nvl(cmbMonth.SelectedValue, 0) : 0);
                // The end date is optional: when none is selected the exception is swallowed and
                // Vchr_Date_To stays unset.
                try
                {
                    arg.Vchr_Date_To = dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                }
                catch { }
                // Wraps the channel's Begin and End pair in a task so the save can be awaited on
                // the page.
                var Result = await Task<string>.Factory.FromAsync(svc.BeginSaveAstVoucher, svc.EndSaveAstVoucher, arg, null);

                // A non-null reply string from the service is shown as it is.
                if (Result != null)
                    MessageBoxPopUp.Show(Result);
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
